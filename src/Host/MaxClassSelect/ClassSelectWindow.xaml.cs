/*
 * A modal dialog. OK sets DialogResult to true, which closes it, so ShowDialog returns true.
 */
using System.Windows;

namespace QualaTo.xSyncClassroom.Host.ClassSelect {
	public partial class ClassSelectWindow : Window {
		public ClassSelectWindow()
		{
			this.InitializeComponent();
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}
	}
}
