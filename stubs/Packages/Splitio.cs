// Stand-in for the Split.io SDK: no Split service is reachable, so treatments come from the local
// treatments file ".split" in the app's home folder (lines "split_name treatment"), else "control".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Splitio.Services.Client.Interfaces;

namespace Splitio.Services.Client.Interfaces
{
    public interface ISplitClient
    {
        string GetTreatment(string key, string feature);
    }
}

namespace Splitio.Services.Client.Classes
{
    public class ConfigurationOptions
    {
        public int? Ready { get; set; }
    }

    public class SplitFactory
    {
        private readonly string _apiKey;

        /// <summary>
        /// options is ignored here; the real SDK uses Ready as a wait for the client to be ready.
        /// </summary>
        public SplitFactory(string apiKey, ConfigurationOptions options = null)
        {
            _apiKey = apiKey ?? throw new ArgumentNullException(nameof(apiKey));
        }

        public ISplitClient Client()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".split");
            var treatments = File.Exists(path)
                ? File.ReadAllLines(path)
                    .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    .Where(parts => parts.Length == 2 && !parts[0].StartsWith("#"))
                    .ToDictionary(parts => parts[0], parts => parts[1])
                : new Dictionary<string, string>();
            return new LocalhostClient(treatments);
        }

        private class LocalhostClient : ISplitClient
        {
            private readonly IDictionary<string, string> _treatments;

            public LocalhostClient(IDictionary<string, string> treatments)
            {
                _treatments = treatments;
            }

            /// <summary>
            /// key is ignored, so every user gets the same treatment; the real SDK targets
            /// treatments by key.
            /// </summary>
            public string GetTreatment(string key, string feature)
            {
                return _treatments.TryGetValue(feature, out var treatment) ? treatment : "control";
            }
        }
    }
}
