/*
 * Starts the program. It reads saved preferences from an XML file in the user's local application
 * data folder into the shared progSettings, picks the note file from the first command-line
 * argument or from the stored start file, and builds the window title that file would get. The
 * main window is created only when the instance check on that title returns false, so a launch for
 * a title already in use ends without opening a window.
 */
namespace MyNotesDotNet
{
  using System;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.IO;

  static class Program
  {
    /// <summary>
    /// Public and static, so any code in the program can reach it; it starts with the type's
    /// defaults and is replaced as a whole when the settings file loads.
    /// </summary>
    public static Settings progSettings = new Settings();

    /// <summary>
    /// Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    static void Main()
    {
      // Einstellungen aus Konfigurationsdatei einlesen.
      ReadSettingsFromFile(ref progSettings);

      // Index 0 of the command-line array is the program itself, so index 1 is the first argument
      // passed by the user.
      string startFileName = GetSecondArgument();
      if (String.IsNullOrEmpty(startFileName))
      {
        // Wurde nichts als 2. Argument übergeben, so ist die Datei die in den Einstellungen der Konfigurationsdatei angegeben ist.
        startFileName = Path.GetFileName(progSettings.StartFileName);
      }

      // Example: a start file "notes.notnet" gives the title "notes.notnet - " followed by the
      // product name; with no start file the title begins with " - ".
      string mainFormTitle = GetMainFormTitle(Path.GetFileName(startFileName));
      if (OtherInstanceRunning.IsOtherInstanceWithSameTitleRunning(mainFormTitle, true) == false)
      {
        // Run the application only if no other instance is running with the same title.
        Application.EnableVisualStyles();
        // This call has to come before any window is created, so it stays ahead of
        // Application.Run.
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new FormMain());
      }
    }


    /// <summary>
    /// Holt sich das zweite Argument (=> die zu öffnende Datei) von den übergebenen Argumenten (Liste bei Programmstart).
    /// </summary>
    public static String GetSecondArgument()
    {
      String[] startArgs = Environment.GetCommandLineArgs();
      String secondArg = null;

      if (startArgs.Length > 1)
      {
        // Es wurden weitere Argumente übergeben, also übernehmen.
        secondArg = startArgs[1];
      }

      return secondArg;
    }


    public static String GetMainFormTitle(String fileName)
    {
      return String.Format("{0} - {1}", fileName, Application.ProductName);
    }


    /// <summary>
    /// Versucht bei Programmstart die gebräuchlichen Konfigurationen aus einer XML-Datei zu lesen.
    /// </summary>
    /// <param name="settings">Struktur, mit deren Feldern die Programmkonfiguration überschrieben werden sollen.</param>
    private static void ReadSettingsFromFile(ref Settings settings)
    {
      // Überprüfen, ob Datei vorhanden.

      if (File.Exists(GetSettingsFileName()))
      {
        // When the file does not exist, nothing is read and the defaults in progSettings stand.
        try
        {
          XmlSerializer xs = new XmlSerializer(typeof(Settings));
          using (Stream streamSettings = File.OpenRead(GetSettingsFileName()))
          {
            try
            {
              // The caller's reference is replaced only when deserializing succeeds; a malformed
              // file leaves the previous object in place and only shows the message.
              settings = (Settings)xs.Deserialize(streamSettings);
            }
            catch
            {
              MessageBox.Show("Die Konfigurationsdatei ist fehlerhaft. Sie können sie über" +
                " den Dialog 'Einstellungen' im Menü Extras entweder löschen (Standard) oder" +
                " neu speichern (OK).\r\nName der Konfigurationsdatei: " + 
                Path.GetFullPath(GetSettingsFileName()) , Application.ProductName);
            }
          } // using (Stream streamSettings = File.OpenRead(GetSettingsFileName())) {
        }
        catch (UnauthorizedAccessException ex)
        {
          // Catches failures to open the file, such as missing access rights or a file locked by
          // another process.
          MessageBox.Show("Die Konfigurationsdatei konnte nicht geöffnet werden.\r\n" +
              "Fehler:\r\n" + ex.Message, Application.ProductName);
        }
        catch (IOException ex)
        {
          MessageBox.Show("Die Konfigurationsdatei konnte nicht geöffnet werden.\r\n" +
              "Fehler:\r\n" + ex.Message, Application.ProductName);
        }
      }
    } // private static void ReadSettingsFromFile(ref Settings settings) {


    public static string GetSettingsFileName()
    {
      string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      string file = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
      string suffix = "_settings.xml";

      // Example: an executable named MyNotes.exe gives MyNotes_settings.xml in the local
      // application data folder.
      return Path.Combine(folder, file + suffix);

    } //public static string GetSettingsFileName() {

  } // static class Program {
}
