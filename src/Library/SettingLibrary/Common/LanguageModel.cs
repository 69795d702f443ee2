/*
 * An XML-serializable language file holding a version and groups of key/value attribute pairs.
 * After loading, InitializeDictionary must run to build each group's lookup, which is null until
 * then. A duplicate key within a group makes ToDictionary throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace QualaTo.xSyncClassroom.Common.Utility
{
	public class LanguageModel
	{
		public string FileVersion { set; get; }

		/// <summary>
		/// Not written to or read from XML, so it exists only in memory.
		/// </summary>
		[XmlIgnore]
		public string TempFileName { set; get; }

		public List<LanguageResource> Resources { set; get; } = new List<LanguageResource>();

		public void InitializeDictionary()
		{
			foreach (var resource in this.Resources)
			{
				resource.Resource = resource.Items.ToDictionary(item => item.Key, item => item.Value);
			}
		}
	}

	public class LanguageResource
	{
		public List<LanguageItem> Items { set; get; } = new List<LanguageItem>();

		[XmlIgnore]
		public Dictionary<string, string> Resource { set; get; }
	}

	public class LanguageItem
	{
		[XmlAttribute]
		public string Key { set; get; }

		[XmlAttribute]
		public string Value { set; get; }
	}
}
