// Stand-in for the Cmsgb message box library, which is not part of this code base and cannot be
// had: a small modal message box with the text and the matching icon, and only the members that
// AlleVik calls.
using System.Drawing;
using System.Windows.Forms;

namespace Cmsgb
{
    public enum CmsgbIcons
    {
        Error,
        cmsgbStop,
        cmsgbInformation
    }

    public static class Cmsgb
    {
        public static DialogResult Show(string Text, CmsgbIcons Icon)
        {
            using (Form box = new Form())
            {
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.MinimizeBox = false;
                box.MaximizeBox = false;
                box.ClientSize = new Size(360, 120);

                PictureBox picture = new PictureBox();
                picture.Image = (Icon == CmsgbIcons.cmsgbInformation ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
                picture.SetBounds(12, 12, 32, 32);

                Label label = new Label();
                label.Name = "labelText";
                label.Text = Text;
                label.SetBounds(56, 12, 292, 60);

                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(273, 84, 75, 25);

                box.Controls.AddRange(new Control[] { picture, label, ok });
                box.AcceptButton = ok;
                return box.ShowDialog();
            }
        }
    }
}
