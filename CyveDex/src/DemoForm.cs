using System;
using System.Drawing;
using System.Windows.Forms;

using CyveDex.Channels;
using CyveDex.Controls;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// The base of the demonstration programs: a tab control, a Close button, the configuration
	/// that holds the channels, an information area that can be hidden, and the helpers the
	/// demonstrations share.
	/// </summary>
	public class DemoForm:Form
	{
		protected TabControl tabControl;
		protected Button cmdClose;
		protected Configuration configuration=new Configuration();
		/// <summary>
		/// Whether the information area shows.
		/// </summary>
		protected bool bDisplayInfo=true;
		protected int iBeforePanelWidth;
		protected int iBeforePanelHeight;
		/// <summary>
		/// The width the window gets back when the information area shows again.
		/// </summary>
		int iInfoWidth=760;

		public DemoForm()
		{
			// The demonstrations are laid out in pixels: fonts of other sizes must not scale them.
			AutoScale=false;
			tabControl=new TabControl();
			tabControl.Location=new Point(8,8);
			cmdClose=new Button();
			cmdClose.Text="Close";
			cmdClose.Click+=new EventHandler(cmdClose_Click);
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Lays the window out again after a resize; the demonstrations lay out their own controls.
		/// </summary>
		protected virtual void Demo_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Brings the information buttons' labels in line with label; the demonstrations know their buttons.
		/// </summary>
		protected virtual void UpdateInformationButtonLabels(string label, Button button)
		{
		}

		protected void HideShowInforArea(bool show)
		{
			HideShowInforArea(show,null);
		}

		/// <summary>
		/// Shows the information area by growing the window back to the width it had, or hides
		/// it by shrinking the window to its minimum size, then updates the buttons' labels.
		/// </summary>
		protected void HideShowInforArea(bool show, Button button)
		{
			bool shown=bDisplayInfo;
			bDisplayInfo=show;
			if(show&&!shown)
			{
				Width=iInfoWidth;
			}
			else if(!show)
			{
				if(shown)iInfoWidth=Width;
				Size=MinimumSize;
			}
			UpdateInformationButtonLabels(show?"Information <<":"Information >>",button);
		}

		/// <summary>
		/// Gives target the location and size of source.
		/// </summary>
		protected void MatchControlAspect(Control target, Control source)
		{
			target.Location=source.Location;
			target.Size=source.Size;
		}

		/// <summary>
		/// Sets the channel's details and lists it by name and description.
		/// </summary>
		protected void ConfigureChannelDetails(NumericChannel channel, string name, double minimum, double maximum, string description, string units, int decimalPlaces, ListView listView)
		{
			channel.Minimum=minimum;
			channel.Maximum=maximum;
			channel.Description=description;
			channel.Units=units;
			channel.DecimalPlaces=decimalPlaces;
			listView.Items.Add(new ListViewItem(new string[]{name,description}));
		}

		/// <summary>
		/// Gives the indicator the shape named by the radio button's text, when it is checked.
		/// </summary>
		protected void setShape(object sender, Indicator indicator)
		{
			RadioButton button=(RadioButton)sender;
			if(button.Checked)indicator.Shape=(Shapes)Enum.Parse(typeof(Shapes),button.Text.Replace(" ",""));
		}

		/// <summary>
		/// Gives the indicator the border style named by the radio button's text, when it is checked.
		/// </summary>
		protected void setBorderStyle(object sender, Indicator indicator)
		{
			RadioButton button=(RadioButton)sender;
			if(button.Checked)indicator.BorderStyle=(BorderStyles)Enum.Parse(typeof(BorderStyles),button.Text.Replace(" ",""));
		}

		/// <summary>
		/// Lists the indicator's properties by name, and shows them again whenever one changes.
		/// </summary>
		protected void configurePropertyGrid(PropertyGrid grid)
		{
			grid.PropertySort=PropertySort.Alphabetical;
			((Indicator)grid.SelectedObject).PropertyChanged+=delegate{grid.Refresh();};
		}

		/// <summary>
		/// Answers an indicator's search with the configuration's object of that name.
		/// </summary>
		protected void configuration_ObjectSearch(object sender, ObjectSearchEventArgs e)
		{
			e.Result=configuration.Children.GetObject(e.Name);
		}

		/// <summary>
		/// Whether the dragged data is text that names a numeric channel of the configuration.
		/// </summary>
		protected bool isValidChannel(Configuration configuration, DragEventArgs e)
		{
			if(!e.Data.GetDataPresent("System.String",false))return false;
			return configuration.Children.GetObject(e.Data.GetData("System.String",false).ToString()) is NumericChannel;
		}

		/// <summary>
		/// The name in the row under the mouse; "" where there is none.
		/// </summary>
		protected string getSelectedListViewItem(ListView listView, MouseEventArgs e)
		{
			ListViewItem item=listView.GetItemAt(e.X,e.Y);
			return item==null?"":item.Text;
		}
	}
}
