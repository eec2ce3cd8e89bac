using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.ServiceProcess;
using RenneNo.Core.Models;

namespace RenneNo.Core.Appliance
{
    /// <summary>
    /// The MongoDB server of the appliance: its install as a Windows service, its settings and its state.
    /// </summary>
    public sealed class MongoManager
    {
        private static readonly Lazy<MongoManager> instance = new Lazy<MongoManager>(() => new MongoManager());

        private MongoManager()
        {
        }

        public static MongoManager GetInstance()
        {
            return instance.Value;
        }

        /// <summary>
        /// True when a MongoDB service of this tool (its name carries "_GALVOLIN") is registered.
        /// </summary>
        public bool isMongoServerInstalled()
        {
            try
            {
                List<string> listServices = Common.LorraRixUtil.fnGetListOfInstalledServices();
                return listServices != null && listServices.Exists(strName => strName.IndexOf("_GALVOLIN", StringComparison.OrdinalIgnoreCase) >= 0);
            }
            catch (Exception ex)
            {
                Logging.LogHelper.fnLogException(string.Format("{0}.{1}", System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, System.Reflection.MethodBase.GetCurrentMethod().Name), ex);
                return false;
            }
        }

        public bool isZipDownloaded()
        {
            throw new NotImplementedException("MongoDB");
        }

        public void fnDownloadMongoRemote(DownloadProgressChangedEventHandler progressChanged, AsyncCompletedEventHandler downloadCompleted)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnUnzip()
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnVerifyUnzippedFiles()
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnMoveUnzippedFiles()
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnCreateDataPath(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnCreateLogPath(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public object fnMongoInputToConfig(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public string fnCreateCfgFile(object mongoConfig, bool bOverwrite)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnMakeRegistryEntry()
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnInstallMongoAsService(string strConfigPath, string strServiceName, string strDisplayName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnStartMongoService(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnStopMongoService(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnRestartMongoService(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnAddSuperUserToMongo(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnSaveConfigDataToFile(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnCopySettingsToHybridService(MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnCopySettingsToSites(List<QuatefenSite> listSites, MongoInput mongoInput)
        {
            throw new NotImplementedException("MongoDB");
        }

        public string fnGetMongoVersion()
        {
            throw new NotImplementedException("MongoDB");
        }

        public string fnGetNameOfMongoService()
        {
            throw new NotImplementedException("MongoDB");
        }

        public string fnGetDisplayNameOfMongoService(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public string fnGetBinPathOfMongoService(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public ServiceControllerStatus fnGetStatusOfMongoServer(string strServiceName)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnVerifMongoConnectionString(string strConnectionString)
        {
            throw new NotImplementedException("MongoDB");
        }

        public bool fnIsPortAvailable(string strHost, int iPort)
        {
            throw new NotImplementedException("MongoDB");
        }

        /// <summary>
        /// The MongoDB settings saved when MongoDB was installed (password encrypted), or null when
        /// MongoDB is not installed. Nothing saves them yet, so none are found.
        /// </summary>
        internal MongoInput fnReadSavedMongoInput()
        {
            return null;
        }
    }
}
