/*
 * Keeps records of type T read from XML files under one directory tree, grouped by the file they
 * came from. Load walks the directory and its subdirectories, deserializing each file as a List<T>
 * and filing its items under that file's key. Save writes each group back to its own file, and
 * Info flattens all groups into one new list.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Norsario.Infos;

namespace Norsario.Managers {
    public class DatabaseManager<T> where T : new() {
        protected DirectoryInfo BaseDirectory { get; private set; }

        /// <summary>
        /// FileInfo does not override equality, so lookups in Save(f) and GetInfo match only the
        /// same instance, not another FileInfo for the same path.
        /// </summary>
        protected Dictionary<FileInfo, List<T>> Infos { get; set; }

        public List<T> Info {
            get {
                List<T> l = new List<T>();

                foreach (KeyValuePair<FileInfo, List<T>> kvp in Infos) {
                    l.AddRange(kvp.Value);
                }

                return l;
            }
        }

        /// <summary>
        /// DatabaseManager クラスのインスタンスを初期化します
        /// </summary>
        public DatabaseManager(string directory)
            : this(new DirectoryInfo(directory)) {
        }

        /// <summary>
        /// DatabaseManager クラスのインスタンスを初期化します
        /// </summary>
        public DatabaseManager(DirectoryInfo directory) {
            BaseDirectory = directory;
            Infos = new Dictionary<FileInfo, List<T>>();
        }

        public virtual void Load() {
            // Replacing the dictionary discards earlier data. If a file fails to deserialize, the
            // exception ends Load with only the files read so far kept.
            Infos = new Dictionary<FileInfo, List<T>>();

            if (BaseDirectory != null) {
                if (!BaseDirectory.Exists) {
                    // A missing base directory is created, so a first run starts with an empty
                    // store instead of failing in GetFiles.
                    BaseDirectory = Directory.CreateDirectory(BaseDirectory.FullName);
                }

                LoadDirectory(new XmlSerializer(typeof(List<T>)), BaseDirectory);
            }
        }

        public virtual void Save() {
            foreach (KeyValuePair<FileInfo, List<T>> kvp in Infos) {
                Save(kvp.Key);
            }
        }

        public virtual void Save(FileInfo f) {
            if (!Infos.ContainsKey(f)) {
                return;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(List<T>));

            // Overwrites the file as UTF-8 without a byte order mark, the encoding LoadFile reads
            // with.
            using (StreamWriter writer = new StreamWriter(f.FullName, false, new UTF8Encoding(false))) {
                serializer.Serialize(writer, GetInfo(f));
            }
        }

        protected virtual void LoadDirectory(XmlSerializer serializer, DirectoryInfo d) {
            if (d == null) {
                return;
            }

            // Every file is read regardless of extension, and a directory's files come before its
            // subdirectories.
            foreach (FileInfo f in d.GetFiles()) {
                LoadFile(serializer, f);
            }

            foreach (DirectoryInfo c in d.GetDirectories()) {
                LoadDirectory(serializer, c);
            }
        }

        protected virtual void LoadFile(XmlSerializer serializer, FileInfo f) {
            if (f == null) {
                return;
            }

            using (StreamReader reader = new StreamReader(f.FullName, new UTF8Encoding(false))) {
                XmlReaderSettings settings = new XmlReaderSettings();
                // Any DTD in a file is ignored, and with no resolver no external resource is
                // fetched while reading.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;

                List<T> l;
                using (XmlReader xmlReader = XmlReader.Create(reader, settings)) {
                    l = (List<T>)serializer.Deserialize(xmlReader);
                }

                // A null result or an empty list adds no entry, so that file gets no key and
                // Save() does not rewrite it.
                if(l == null) {
                    return;
                }

                foreach (T i in l) {
                    AddInfo(f, i);
                }
            }
        }

        public virtual List<T> GetInfo(FileInfo f) {
            // An unknown file gets an empty list, so AddInfo with a new FileInfo creates a group
            // that the next Save() writes as a new file.
            if (!Infos.ContainsKey(f)) {
                Infos[f] = new List<T>();
            }

            return Infos[f];
        }

        public virtual void AddInfo(FileInfo f, T info) {
            GetInfo(f).Add(info);
        }
    }
}
