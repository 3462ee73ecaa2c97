/*
 * Shows one base-data entry as a caption plus a value, with the layout chosen by ControlType:
 * label and text box, label and combo box, or two text boxes. Caption and Text keep their values
 * in fields and push them into both controls of each pair. The TextChanged handlers copy any
 * change in those controls back into the fields, so the getters reflect whichever control changed
 * last. For the combo layout, the choices come from a UTF-8 text file set through SetDataFile and
 * are reloaded on Load and on each SetDataFile call.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace AlleVik.Inspection
{
	public partial class InspectionBaseDataSetupUC : UserControl
	{
		private InspectionBaseDataType _ControlType;
		private string _Caption;
		private string _Text;

		[Browsable(true)]
		[System.ComponentModel.Category("BaseDataSetup")]
		public InspectionBaseDataType ControlType 
		{
			get { return _ControlType; }
			set 
			{
				switch (value)
				{
					case InspectionBaseDataType.LabelText:
            _ControlType = value;
						break;
					case InspectionBaseDataType.LabelCombo:
            _ControlType = value;
						break;
					case InspectionBaseDataType.TextText:
            _ControlType = value;
						break;
					default:
            _ControlType = value;
						break;
				}
				// Setting the type swaps the visible controls at once; a value outside the three
				// known types is stored but leaves visibility unchanged.
				LoadTypeLayout(_ControlType);
			}
		}

		[Browsable(true)]
		[System.ComponentModel.Category("BaseDataSetup")]
		public string Caption
		{
			get
			{
				return _Caption;
			}
			set
			{
				_Caption = value;
				// Both controls are set because either may become visible when ControlType
				// changes; a change fires that control's TextChanged handler, which writes the
				// same value back to _Caption.
				labelCaption.Text = _Caption;
				textBoxCaption.Text = _Caption;
			}
		}
		
    [Browsable(true)]
		[System.ComponentModel.Category("BaseDataSetup")]
    public override string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;
				comboBoxText.Text = _Text;
				textBoxText.Text = _Text;
			}
		}

		private void LoadTypeLayout(InspectionBaseDataType Type )
		{
			switch (Type)
			{
        case InspectionBaseDataType.LabelText:
          textBoxCaption.Visible = false;
          labelCaption.Visible = true;
          textBoxText.Visible = true;
          comboBoxText.Visible = false;
          break;
        case InspectionBaseDataType.LabelCombo:
          textBoxCaption.Visible = false;
          labelCaption.Visible = true;
          textBoxText.Visible = false;
          comboBoxText.Visible = true;

          break;
        case InspectionBaseDataType.TextText:
          textBoxCaption.Visible = true;
          labelCaption.Visible = false;
          textBoxText.Visible = true;
          comboBoxText.Visible = false;
          break;
				default:
					break;
			}

		}

		/// <summary>
		/// Stays empty until SetDataFile is called; with an empty path the combo list stays empty
		/// and no file is created.
		/// </summary>
		private string DataFile = @"";
		public InspectionBaseDataSetupUC()
		{
			InitializeComponent();
    }

    public void SetDataFile(string DataFile)
    {
      this.DataFile = DataFile;
      comboBoxText.Items.Clear();
      // Reloads straight away instead of waiting for Load, so the list follows the new file even
      // once the control is already shown.
      InspectionBaseDataSetupUC_Load(null, null);
    }

		/// <summary>
		/// Only LabelCombo uses the file. The list is cleared first, as SetDataFile may have filled
		/// it before the control is shown. Blank lines are skipped, and read errors are ignored.
		/// </summary>
		private void InspectionBaseDataSetupUC_Load(object sender, EventArgs e)
		{
			switch (ControlType)
			{
				case InspectionBaseDataType.LabelCombo:
				comboBoxText.Items.Clear();
				if (System.IO.File.Exists(DataFile))
				{
					try
					{
						foreach (var Zeile in System.IO.File.ReadAllLines(DataFile, Encoding.UTF8))
						{
							if (Zeile.Trim() != "")
							{
								// Lines are added untrimmed; only blank or whitespace-only lines
								// are skipped.
								comboBoxText.Items.Add(Zeile);
							}
						}
					}
					catch
					{ }
				}
        else if (DataFile != "")
        {
          // A missing file at a non-empty path is created holding a single empty line; errors here
          // are ignored and the list stays empty.
          try
          {
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter( System.IO.File.Open(DataFile, System.IO.FileMode.Create), Encoding.UTF8))
            {
              sw.WriteLine("");
            }
          }
          catch
          { }
        }
						break;
          // These layouts take their value only from Text and read no file.
          case InspectionBaseDataType.LabelText:
          case InspectionBaseDataType.TextText:
						break;
			}
		}

    private void labelCaption_TextChanged(object sender, EventArgs e)
    {
      _Caption = labelCaption.Text;
    }

    private void comboBoxText_TextChanged(object sender, EventArgs e)
    {
      _Text = comboBoxText.Text;
    }

    private void textBoxCaption_TextChanged(object sender, EventArgs e)
    {
      _Caption = textBoxCaption.Text;
    }

    private void textBoxText_TextChanged(object sender, EventArgs e)
    {
      _Text = textBoxText.Text;
    }


	}
}
