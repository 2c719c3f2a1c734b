// Run-time stand-in for WPF's Window under Mono, which has no WPF: without it Mono cannot load ConstValue
// (its field MainView is a Window). Only the tests and the example reference it; Common.Params compiles
// against the real PresentationFramework reference assembly.
namespace System.Windows
{
    /// <summary>
    /// Empty, unlike WPF's Window, which needs an STA thread.
    /// </summary>
    public class Window
    {
    }
}
