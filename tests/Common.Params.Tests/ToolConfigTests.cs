/*
 * Round-trips a ToolConfig through a file in a fresh temporary folder and checks that loading a
 * missing file or a file of another format fails.
 */
using System;
using System.IO;
using Xunit;

namespace Common.Params.Tests
{
    public class ToolConfigTests
    {
        [Fact]
        public void SavedConfigLoadsBack_MissingOrForeignFileLoadsAsFalse()
        {
            // A Guid folder isolates each run, and the first save succeeds even though the folder
            // does not exist yet.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string file = Path.Combine(folder, "ToolConfig.ini");
            Assert.True(ToolConfig.SaveConfigFile(file, new ToolConfig { LastLangExtern = "zh-CN" }));
            // The second save overwrites the first, so the file loads back as en-US.
            Assert.True(ToolConfig.SaveConfigFile(file, new ToolConfig { LastLangExtern = "en-US" }));
            ToolConfig config;
            Assert.True(ToolConfig.LoadConfigFile(file, out config));
            Assert.Equal("en-US", config.LastLangExtern);

            Assert.False(ToolConfig.LoadConfigFile(Path.Combine(folder, "missing.ini"), out config));
            // A failed load leaves the out parameter null, not a default instance.
            Assert.Null(config);
            string foreign = Path.Combine(folder, "foreign.ini");
            // The file exists but has a different root element, and this also loads as false.
            File.WriteAllText(foreign, "<OtherConfig />");
            Assert.False(ToolConfig.LoadConfigFile(foreign, out config));
            Directory.Delete(folder, true);
        }
    }
}
