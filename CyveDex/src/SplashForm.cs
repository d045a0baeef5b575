using System.Drawing;
using System.Windows.Forms;

namespace CyveDex.Demonstrations
{
	/// <summary>
	/// The window shown while a demonstration starts: a borderless picture, off the task bar.
	/// The picture itself is missing, so a blank placeholder of the same kind stands in.
	/// </summary>
	public class SplashForm:Form
	{
		public SplashForm()
		{
			PictureBox picture=new PictureBox();
			picture.Size=new Size(400,250);
			picture.BackColor=Color.White;
			Controls.Add(picture);
			FormBorderStyle=FormBorderStyle.None;
			ShowInTaskbar=false;
			TopMost=true;
			StartPosition=FormStartPosition.Manual;
		}

		/// <summary>
		/// Paints at once where it is placed: the program starts its main form before it takes
		/// messages again.
		/// </summary>
		protected override void OnLocationChanged(System.EventArgs e)
		{
			base.OnLocationChanged(e);
			Controls[0].Refresh();
		}
	}
}
