/*
 * Builds, once when the class is first used, the absolute file and folder paths the tool reads and
 * writes. Files shipped with the program under Resource\Config hang off the directory the
 * executable was loaded from. Licenses, temporary encryption data, library indexes, command data
 * and report templates hang off the application's subfolder in the current user's roaming
 * application-data folder. All values are static and fixed for the life of the process, so callers
 * read them directly and never create an instance.
 */
using Microsoft.Win32;
using System;
using System.IO;


namespace Common.Params
{
    /// <summary>
    /// Static field initializers run in textual order during type initialization. Each value built
    /// from another, such as CONFIG_FOLDER from APPDATA_PATH or the license and library paths from
    /// SoftPath, must stay declared after the field it uses, or it would be built on a null. Folder
    /// values such as the cabinet report, command and evaluation-report folders end in a backslash
    /// so a file name can be appended, while EncryTempDic does not.
    /// </summary>
    public class ConstPathValue
    {
        #region 路径变量

        /// <summary>
        /// Directory of the running executable, read once; APPLICATION_CONFIG_FILE and the three
        /// Resource\Config paths are built from it, while every per-user path uses the roaming
        /// application-data folder instead.
        /// </summary>
        private static string BASE_PATH = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 参数文件文件夹路径  
        /// </summary>
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SyveTra 2022\\";

        /// <summary>
        /// 算法目录
        /// </summary>
        public static readonly string CONFIG_FOLDER = ConstPathValue.APPDATA_PATH + "Config\\";

        /// <summary>
        /// 应用配置文件路径
        /// </summary>
        public static readonly string APPLICATION_CONFIG_FILE = BASE_PATH + "\\ToolConfig.ini";

        /// <summary>
        /// dog文件路径
        /// </summary> 
        public static readonly string DogConfigPath = System.IO.Path.Combine(BASE_PATH + "\\Resource\\Config", "DogConfig.dog");

        /// <summary>
        /// 临时dog文件路径
        /// </summary>
        public static readonly string DogConfigPathTemp = System.IO.Path.Combine(BASE_PATH + "\\Resource\\Config", "Temp_DogConfig.dog");

        /// <summary>
        /// lic临时配置路路径
        /// </summary>
        public static readonly string LicenseBlackConfigPathTemp = Path.Combine(BASE_PATH + "\\Resource\\Config", "Temp_blackLics.xml");

        /// <summary>
        ///  操作系统特殊目录路径
        /// </summary>
        public static readonly string SoftPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        ///lic最新配置文件路径
        /// </summary>
        public static readonly string LicenseConfigPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex", "LicenseConfig.lic");

        /// <summary>
        /// lic文件路径（从本地池）  
        /// </summary> 
        public static readonly string LicenseBlackConfigPath = System.IO.Path.Combine(BASE_PATH + "\\Resource\\Config", "blackLics.xml");

        /// <summary>
        /// lic文件夹路径  
        /// </summary> 
        public static readonly string LicenseConfigPathDic = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex\\");

        /// <summary>
        /// Temp文件夹路径,用来解决软硬件相同签名问题  
        /// </summary> 
        public static readonly string EncryTempDic = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp");

        /// <summary>
        /// .img文件路径  
        /// </summary> 
        public static readonly string ImageQualityPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp\\ImageQuality.img");

        /// <summary>
        /// 模组库文件路径  
        /// </summary> 
        public static readonly string ModuleFolderPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\ModuleLib\\ModuleFolder.txt");

        /// <summary>
        /// 箱体库文件路径  
        /// </summary> 
        public static readonly string CabinteFolderPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\CabinetLibFolder.txt");

        /// <summary>
        /// 箱体红外规型白底库文件路径  
        /// </summary> 
        public static readonly string CabinteIrRegularFolderPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\CabinetLibIrRegularFolder.txt");

        /// <summary>
        /// 箱体库文件路径  
        /// </summary> 
        public static readonly string CabinteFileReport = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\");

        /// <summary>
        ///箱体库文件路径  
        /// </summary> 
        public static readonly string CabinteFileByIdReport = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLibById\\");


        /// <summary>
        /// 屏幕库文件路径  
        /// </summary> 
        public static readonly string ScreenFolderPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\ScreenLib\\ScreenFolder.txt");

        /// <summary>
        /// 网卡数据文件路径  
        /// </summary> 
        public static readonly string CMDFilePath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\Command\\");

        /// <summary>
        /// 箱体测量报告模板路径  
        /// </summary> 
        public static readonly string CabinteFileEvaluationReportPath = System.IO.Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\EvaluationReport\\");
        #endregion 路径变量
    }
}
