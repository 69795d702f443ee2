/*
 * A generic XML settings store. Subclasses supply the default file name and default object.
 * InitializeDirectory creates the folder and can write the default file. Load deserializes the
 * file, then calls the LoadedProc hook. Save replaces the whole file.
 */
using System.IO;
using System.Xml.Serialization;

namespace QualaTo.xSyncClassroom.Common.Utility
{
	public abstract class SettingsBase<T>
	{
		protected abstract string GetDefautFilename();

		public abstract T GetDefualt();

		public virtual bool InitializeDirectory(string dirPath, bool initDefault = false, bool isEveryone = false)
		{
			// Checked before CreateDirectory, so the return value reports whether this call
			// created the folder.
			bool bCreated = !Directory.Exists(dirPath);
			Directory.CreateDirectory(dirPath);

			string filePath = Path.Combine(dirPath, this.GetDefautFilename());
			// An existing file is left untouched, so saved settings are not reset.
			if (initDefault && !File.Exists(filePath))
			{
				this.Save(filePath, this.GetDefualt());
			}

			return bCreated;
		}

		public T Load(string filePath)
		{
			using (var stream = File.OpenRead(filePath))
			{
				T obj = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
				this.LoadedProc(obj, filePath);
				return obj;
			}
		}

		public void Save(string filePath, T obj)
		{
			using (var stream = File.Create(filePath))
			{
				new XmlSerializer(typeof(T)).Serialize(stream, obj);
			}
		}

		protected virtual void LoadedProc(T obj, string filePath)
		{

		}
	}
}
