/*
 * Keeps one object of type T in memory and persists it as UTF-8 XML without a byte-order mark at
 * the path given on construction. Info stays at its default until Load runs or a caller assigns
 * it.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Norsario.Managers
{
	public class InfoManager<T>
		where T : new()
	{
		protected string FilePath
		{
			get;
			private set;
		}

		public T Info
		{
			get;
			set;
		}

		public InfoManager(string filePath)
		{
			FilePath = filePath;
		}

		public virtual void Load()
		{
			var fileInfo = new FileInfo(FilePath);
			if(fileInfo.Exists)
			{
				var xmlSerializer = new XmlSerializer(typeof(T));
				using(var reader = new StreamReader(FilePath, new UTF8Encoding(false)))
				{
					Info = (T)xmlSerializer.Deserialize(reader);
				}
			}
			else
			{
				// A missing file gives a fresh T instead of an error, so a first run starts empty.
				Info = new T();
            }
		}

		public virtual void Save()
		{
			var xmlSerializer = new XmlSerializer(typeof(T));
			// Passing false overwrites any existing file instead of appending to it.
			using(var writer = new StreamWriter(FilePath, false, new UTF8Encoding(false)))
			{
				xmlSerializer.Serialize(writer, Info);
			}
		}
	}
}
