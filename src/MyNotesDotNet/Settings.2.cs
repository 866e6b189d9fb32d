using System;
using System.Drawing;
using System.Xml.Serialization;


namespace MyNotesDotNet
{
	public class Settings
	{
		private bool settingsChanged = false;
		private bool savePosition	 = true;

		// Options 
		private bool showStatusBar		= false;
		private bool showFormatToolStrip = false;
		private bool wrapFormatToolStrip = false;
		private bool detectRtfLinks		= true;
		private bool enableFileWatcher	= false;

		//RTF settings
		private string rtfFontFamilyName = "Arial";
		private float rtfFontSize		= 10;
		private string rtfFontStyle		= FontStyle.Regular.ToString();

		// Main Form vars
		private Point	mainFormPosition	= new Point(0,0);
		private string	startFileName		= "";


		// Default Window settings
		public Settings()
		{
			settingsChanged			= false;
			savePosition			= true;

			// set default settings
			showStatusBar			= false;
			showFormatToolStrip		= false;
			wrapFormatToolStrip		= false;
			enableFileWatcher		= false;
			detectRtfLinks			= true;
			rtfFontFamilyName		= "Arial";
			rtfFontSize				= 10;
			rtfFontStyle			= FontStyle.Regular.ToString();

			// Main form location
			mainFormPosition		= new Point(0,0);
			startFileName			= "";
		}

		//======================================================
		// Properties
		//======================================================

		public bool ShowStatusBar
		{
			get { return showStatusBar; }
			set { showStatusBar = value; }
		}

		public bool ShowFormatToolStrip
		{
			get { return showFormatToolStrip; }
			set { showFormatToolStrip = value; }
		}


		public bool WrapFormatToolStrip
		{
			get { return wrapFormatToolStrip; }
			set { wrapFormatToolStrip = value; }
		}

		public bool DetectRtfLinks
		{
			get { return detectRtfLinks; }
			set { detectRtfLinks = value; }
		}

		public bool EnableFileWatcher
		{
			get { return enableFileWatcher; }
			set { enableFileWatcher = value; }
		}

		public string RtfFontFamilyName
		{
			get { return rtfFontFamilyName; }
			set { rtfFontFamilyName = value; }
		}

		public float RtfFontSize
		{
			get { return rtfFontSize; }
			set { rtfFontSize = value; }
		}

		public string RtfFontStyle
		{
			get { return rtfFontStyle; }
			set { rtfFontStyle = value; }
		}
		
		public Point MainFormPosition
		{
			get { return mainFormPosition; }
			set { mainFormPosition = value; }
		}

		public string StartFileName
		{
			get { return startFileName; }
			set { startFileName = value; }
		}


		[XmlIgnore]
		public bool SettingsChanged
		{
			get { return settingsChanged; }
			set { settingsChanged = value; }
		}

		[XmlIgnore]
		public bool SavePosition
		{
			get { return savePosition; }
			set { savePosition = value; }
		}

		[XmlIgnore]
		public System.Drawing.Font RtfFont
		{
			get
			{
				try
				{
					FontStyle fontStyle = (FontStyle)Enum.Parse(typeof(FontStyle), rtfFontStyle);
					return new Font(rtfFontFamilyName, rtfFontSize, fontStyle);
				}
				catch	
				{
					return new Font("Arial", 10, FontStyle.Regular);
				}

			}
		}
	}
}
