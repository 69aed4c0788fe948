// Stand-in for Microsoft.VisualBasic.Interaction.InputBox, the one member of the
// VB runtime that Form1 calls and that the NuGet package Microsoft.VisualBasic
// (netstandard2.0, the runtime used here) does not have. Debian's Mono ships no
// runtime of Microsoft.VisualBasic. It is a small modal dialog: the prompt, a text
// box holding the default response, OK and Cancel; it returns the typed text, or ""
// on Cancel. It takes the place of the package's internal Interaction.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	internal static class Interaction
	{
		public static string InputBox(string Prompt, string Title = "", string DefaultResponse = "", int XPos = -1, int YPos = -1)
		{
			using (Form dialog = new Form())
			{
				Label label = new Label();
				TextBox box = new TextBox();
				Button ok = new Button();
				Button cancel = new Button();
				label.Text = Prompt;
				label.SetBounds(9, 9, 272, 20);
				box.Text = DefaultResponse;
				box.SetBounds(9, 32, 272, 20);
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(125, 60, 75, 23);
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(206, 60, 75, 23);
				dialog.Text = Title;
				dialog.ClientSize = new Size(290, 92);
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = FormStartPosition.CenterParent;
				dialog.Controls.AddRange(new Control[] { label, box, ok, cancel });
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				return dialog.ShowDialog() == DialogResult.OK ? box.Text : "";
			}
		}
	}
}
