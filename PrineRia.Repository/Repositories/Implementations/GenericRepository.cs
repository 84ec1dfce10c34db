using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PrineRia.Repository.Configuration;

namespace PrineRia.Repository.Repositories.Implementations
{
    /// <summary>
    /// Keeps all setting sets of T in one plain XML settings file.
    /// </summary>
    public class GenericRepository<T> where T : class, IXmlConfiguration, new()
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<T>));
        private readonly string _filePath;
        private List<T> _configs;

        public GenericRepository(string filePath)
        {
            _filePath = filePath;
        }

        /// <summary>
        /// The loaded sets; reload reads the file again. With no file, one default set.
        /// </summary>
        public List<T> GetConfigBaseInfo(bool reload)
        {
            if (_configs != null && !reload)
                return _configs;

            if (File.Exists(_filePath))
            {
                using (var stream = File.OpenRead(_filePath))
                    _configs = (List<T>)Serializer.Deserialize(stream);
            }
            else
            {
                _configs = new List<T> { new T { GUID = Guid.NewGuid().ToString(), ConfigurationName = "Default" } };
            }
            return _configs;
        }

        /// <summary>
        /// Adds an XML copy of source with a new GUID and the given name.
        /// </summary>
        public T Duplicate(T source, string name)
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, new List<T> { source });
            T copy = ((List<T>)Serializer.Deserialize(new StringReader(writer.ToString())))[0];
            copy.GUID = Guid.NewGuid().ToString();
            copy.ConfigurationName = name;
            GetConfigBaseInfo(false).Add(copy);
            return copy;
        }

        public void Save()
        {
            List<T> configs = GetConfigBaseInfo(false);
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            using (var stream = File.Create(_filePath))
                Serializer.Serialize(stream, configs);
        }
    }
}
