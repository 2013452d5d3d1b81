using System;
using System.Collections.Generic;
using System.IO;
using GIS.Utils;

namespace GIS.Model
{
    /// <summary>
    /// Asks the provider for a server's configuration once and keeps it; failures are not kept.
    /// </summary>
    public class CachedServersRepository : IServersRepository
    {
        readonly Dictionary<string, IGisDataConfig> _configs = new Dictionary<string, IGisDataConfig>();
        readonly string _cacheStore;
        readonly string _configurationsPath;
        GisImport_Log _log;

        public CachedServersRepository(IGisConfigProvider configProvider, string cacheStore, string configurationsPath, GisImport_Log log)
        {
            this.configProvider = configProvider;
            _cacheStore = cacheStore;
            _configurationsPath = configurationsPath;
            _log = log;
        }

        public IGisConfigProvider configProvider { get; }

        public GisImport_Log Log { get => _log; set => _log = value; }

        public IGisDataConfig GetConfig(string serverName)
        {
            IGisDataConfig cfg;
            if (_configs.TryGetValue(serverName, out cfg))
                return cfg;
            try
            {
                cfg = configProvider.Get(serverName, ConfigPath(serverName), ref _log);
            }
            catch (Exception e)
            {
                cfg = new ErrorConfigProvider(e);
            }
            if (cfg is ErrorConfigProvider error)
            {
                _log?.InvalidConfigFound(error);
                return error;
            }
            return _configs[serverName] = cfg;
        }

        /// <summary>
        /// File of the server's configuration: its address, made a valid file name, under both folders.
        /// </summary>
        string ConfigPath(string serverName)
        {
            string name = string.Join("_", serverName.Split(Path.GetInvalidFileNameChars()));
            return Path.Combine(_cacheStore, _configurationsPath, name + ".xml");
        }
    }

    /// <summary>
    /// Configuration that stands for a failure to get one; ErrorStatus tells why.
    /// </summary>
    public class ErrorConfigProvider : IGisDataConfig
    {
        public Exception ErrorStatus { get; }

        public ErrorConfigProvider(Exception errorStatus)
        {
            ErrorStatus = errorStatus;
        }

        public GisLayers Layers => null;

        public bool IsValid => false;

        public string Title { get; set; }
    }
}
