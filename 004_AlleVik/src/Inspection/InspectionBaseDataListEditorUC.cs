using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace AlleVik.Inspection
{
	public partial class InspectionBaseDataListEditorUC : UserControl
	{
		[Browsable(true)]
		public string FileName { get; set; }

		public InspectionBaseDataListEditorUC()
		{
      InitializeComponent();
		}

		/// <summary>
		/// FileName is not read until Load, so it can still be changed before the control is shown.
		/// </summary>
		public InspectionBaseDataListEditorUC(string FileName, string Caption)
		{
      InitializeComponent();
			labelCaption.Text = Caption;
			this.FileName = FileName;
    }

		private void InspectionBaseDataListEditorUC_Load(object sender, EventArgs e)
		{
			// A missing file gives an empty editor and is not created.
			if (File.Exists(FileName))
			{
				ReadListTextFromFile();
			}
			else
				textBoxListText.Text = "";
		}

		void ReadListTextFromFile()
		{
			try
			{
				var listtext = File.ReadAllText(FileName, Encoding.UTF8);
				textBoxListText.Text = listtext;
				textBoxListText.Enabled = true;
			}
			catch
			{
				// A list that cannot be read is locked, so that saving cannot overwrite it.
				textBoxListText.Text = "";
				textBoxListText.Enabled = false;
			}
		}

    public void RefreshListText()
    {
      ReadListTextFromFile();
    }

    public bool SaveListText()
		{
			// A list that could not be read is not written. The text box shows the tidied text even
			// if the write then fails.
			if (textBoxListText.Enabled == false)
				return false;
			TrimListText();
			try
			{
				// FileMode.Create replaces any earlier content.
				using (StreamWriter sw = new StreamWriter(File.Open(this.FileName, FileMode.Create), Encoding.UTF8))
				{
					sw.WriteLine(textBoxListText.Text);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Each line is trimmed and blank lines are dropped. For example, " a \r\n\r\n b" becomes
		/// "a\r\nb".
		/// </summary>
		void TrimListText()
		{
			var listtext = textBoxListText.Text;
			textBoxListText.Text = "";
			using (StringReader sr = new StringReader(listtext))
			{
				string line;
				while ((line = sr.ReadLine()) != null)
				{
					if (line.Trim() != "")
        textBoxListText.Text += line.Trim() + "\r\n";
				}
				textBoxListText.Text = textBoxListText.Text.Trim();
			}
		}
	}
}
