using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Lottery.Config
{
    /// <summary>
    /// One entry of DataProvider.config (beside the assembly): the class that implements an
    /// interface, and the one database connection that every provider uses.
    /// </summary>
    public class DataProviderConfig
    {
        private static readonly Lazy<XElement> root = new Lazy<XElement>(() =>
            XDocument.Load(Path.Combine(AppContext.BaseDirectory, "DataProvider.config")).Root);

        public string TypeName { get; private set; }

        public static string ProviderName
        {
            get { return (string)root.Value.Element("Connection").Attribute("ProviderName"); }
        }

        public static string ConnectionString
        {
            get { return (string)root.Value.Element("Connection").Attribute("ConnectionString"); }
        }

        /// <summary>
        /// The entry of the interface, or null when the file names none.
        /// </summary>
        public static DataProviderConfig GetConfig(string interfaceName)
        {
            var typeName = root.Value.Elements("Provider")
                .Where(e => (string)e.Attribute("Interface") == interfaceName)
                .Select(e => (string)e.Attribute("Type")).FirstOrDefault();
            return typeName == null ? null : new DataProviderConfig { TypeName = typeName };
        }
    }
}
