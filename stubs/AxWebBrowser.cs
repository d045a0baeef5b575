// Stand-in for the web browser ActiveX control (AxSHDocVw.AxWebBrowser), which needs Windows and
// COM. It is not a browser: Navigate reads the local file named and shows its text with the tags
// taken out.
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
	/// <summary>
	/// Shows a local HTML page as plain text.
	/// </summary>
	public class AxWebBrowser:TextBox,ISupportInitialize
	{
		ContainerControl containingControl;
		AxHost.State ocxState;

		public AxWebBrowser()
		{
			Multiline=true;
			ReadOnly=true;
			ScrollBars=ScrollBars.Vertical;
		}

		public ContainerControl ContainingControl
		{
			get
			{
				return containingControl;
			}
			set
			{
				containingControl=value;
			}
		}

		/// <summary>
		/// The control's saved state; null for none.
		/// </summary>
		public AxHost.State OcxState
		{
			get
			{
				return ocxState;
			}
			set
			{
				ocxState=value;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Shows the text of the local page at url, a path that may use backslashes.
		/// </summary>
		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			string path=url.Replace('\\',Path.DirectorySeparatorChar);
			if(!File.Exists(path))
			{
				Text="The page cannot be displayed: "+url;
				return;
			}
			string html=Regex.Replace(File.ReadAllText(path),@"\s+"," ");
			html=Regex.Replace(html,@"<(br|/p|/h\d|/li)\b[^>]*>","\r\n",RegexOptions.IgnoreCase);
			string text=WebUtility.HtmlDecode(Regex.Replace(html,"<[^>]*>",""));
			Text=Regex.Replace(text,@" *\r\n *","\r\n").Trim();
		}
	}
}
