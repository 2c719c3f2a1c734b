/*
 * Builds the web-service URLs the tool calls for login, black lists, vendor signature files, dog
 * files, vendor lists, cabinet firmware and chip queries, and cabinet software upgrades. Each one
 * is made by appending a fixed route to one server address read from the app config. The static
 * constructor fills every field once, before any member is first used, so later code reads ready
 * strings.
 */
using Common.ConfigAPPSet;

namespace Common.Params
{
    public class ConstValueHardwareApi
    {
        /// <summary>
        /// 登录URL
        /// </summary>
        public static string LoginUrl;

        /// <summary>
        /// 黑名单URL
        /// </summary>
        public static string BlackListUrl;
        /// <summary>
        /// 签名文件URL
        /// </summary>
        public static string ExportFactoryListUrl;

        /// <summary>
        /// dog文件URL
        /// </summary>
        public static string DogFileUrl;

        /// <summary>
        /// 厂商列表URL
        /// </summary>
        public static string FactoryListUrl;

        /// <summary>
        /// 箱体固件获取URL
        /// </summary>
        public static string GetAllFirmwareInfoUrl;

        /// <summary>
        /// 箱体固件下载URL
        /// </summary>
        public static string DowloadHardwarePackageUrl;

        /// <summary>
        /// 箱体芯片查询URL
        /// </summary>
        public static string GetAllChipHardwareInfosUrl;

        /// <summary>
        /// 箱体芯片查询URL
        /// </summary>
        public static string GetAllChipInfoUrl;

        //箱体软件升级

        /// <summary>
        /// 箱体软件包下载
        /// </summary>
        public static string DownloadCabinetSoftwarePackage;

        /// <summary>
        /// 箱体软件升级查询
        /// </summary>
        public static string GetCabinetSoftwareInfo;


        /// <summary>
        /// 箱体lic
        /// </summary>
        public static string GetLatestAuthorization;

        /// <summary>
        /// Runs once per process, so a server address changed in config afterwards is seen only if
        /// a caller overwrites these writable fields.
        /// </summary>
        static ConstValueHardwareApi()
        {
            // Routes are appended as they are, each starting with a slash, so for a configured
            // base B the login URL is B followed by /Account/Login; a null address leaves only the
            // route, because concatenating null gives an empty string.
            string ServerAddress = AppConfigHelp.GetServerAddress();

            //构造登录URL
            LoginUrl = ServerAddress + "/Account/Login";

            //构造黑名单URL
            BlackListUrl = ServerAddress + "/LicRequest/ExportBlackList";

            //构造厂商的签名文件URL
            ExportFactoryListUrl = ServerAddress + "/Factory/ExportFactoryInfos";

            //构造Dog文件URL
            DogFileUrl = ServerAddress + "/DogRequect/DownLoadDogFileOnline";

            //构造厂商列表URL
            FactoryListUrl = ServerAddress + "/Factory/GetAllFactoryInfoNoParm";

            //箱体固件获取URL
            GetAllFirmwareInfoUrl = ServerAddress + "/HardwareUpgrade/GetAllFirmwareInfo";

            //箱体固件下载URL
            DowloadHardwarePackageUrl = ServerAddress + "/HardwareUpgrade/DowloadHardwarePackage";

            //箱体芯片查询URL
            GetAllChipHardwareInfosUrl = ServerAddress + "/HardwareUpgrade/GetAllChipHardwareInfos";

            // Uses the ChipInfo route, unlike the chip hardware query above, which goes through
            // HardwareUpgrade.
            GetAllChipInfoUrl = ServerAddress + "/ChipInfo/GetAllChipInfo";

            //构建软件包URL
            DownloadCabinetSoftwarePackage = ServerAddress + "/SoftwareUpgrade/DownloadCabinetSoftwarePackage";

            //构建软件更新URL
            GetCabinetSoftwareInfo = ServerAddress + "/SoftwareUpgrade/GetCabinetSoftwareInfo";

            //构造箱体lic
            GetLatestAuthorization = ServerAddress + "待添加";
        }
    }
}
