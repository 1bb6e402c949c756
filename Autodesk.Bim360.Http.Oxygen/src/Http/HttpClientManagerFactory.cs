/*
 * Caches one HttpClientManager per base URI behind a lock, so callers asking for the same address
 * share one client. Disposing the factory disposes every cached manager and empties the cache.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Http
{
    /// <summary>
    /// Hands out one IHttpClientManager per base address; disposing the factory disposes them all.
    /// </summary>
    public class HttpClientManagerFactory : IDisposable
    {
        private readonly Dictionary<Uri, HttpClientManager> managers = new Dictionary<Uri, HttpClientManager>();

        public IHttpClientManager GetHttpClientManager(Uri baseUrl)
        {
            lock (managers)
            {
                HttpClientManager manager;
                if (!managers.TryGetValue(baseUrl, out manager))
                {
                    manager = new HttpClientManager(baseUrl);
                    managers.Add(baseUrl, manager);
                }
                return manager;
            }
        }

        public void Dispose()
        {
            lock (managers)
            {
                foreach (var manager in managers.Values)
                {
                    manager.Dispose();
                }
                // After Clear, a later GetHttpClientManager call builds a fresh manager, so the
                // factory keeps working after Dispose.
                managers.Clear();
            }
        }
    }
}
