/*
 * Adds a server-list file path to a cached server repository and reads server names from that file
 * line by line. It also offers a static check that a string is a web address.
 */
using System;
using System.Collections.Generic;
using GIS.Model;
using Library;

namespace GIS {
    /// <summary>
    /// Repozytorium serwerów GIS
    /// </summary>
    public abstract class GisServers : CachedServersRepository {
        public GisServers(string serversList,
                          IGisConfigProvider confProvider,
                          string cacheStore,
                          string configurationsPath)
            : base(confProvider, cacheStore, configurationsPath, null) {
            _serversList = serversList;
        }

        /// <summary>
        /// Hands the current path to UserFile.ReadByLines on every read, so a new Path takes effect
        /// on the next read.
        /// </summary>
        public List<string> ServersNames => UserFile.ReadByLines(_serversList);

        public string Path {
            get => _serversList;
            set => _serversList = value;
        }

        public static bool IsServerName(string url) {
            if (String.IsNullOrEmpty(url)) return false;
            Uri uriResult;
            bool result = Uri.TryCreate(url, UriKind.Absolute, out uriResult)
                          && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
            return result;
        }

        private string _serversList;
    }
}
