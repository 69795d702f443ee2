/*
 * Holds the current class name and the saved list of known class names.
 */
using System.Collections.Generic;

namespace QualaTo.xSyncClassroom.Host.ClassSelect.Data {
	public class LessonData {
		public string ClassName { set; get; }

		public List<string> ClassNames { set; get; } = new List<string>();
	}
}
