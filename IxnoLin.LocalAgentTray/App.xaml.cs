namespace IxnoLin.LocalAgentTray
{
    /// <summary>
    /// The start: shows MainWindow, which hides itself and lives in the tray; closing it ends the
    /// program.
    /// </summary>
    public partial class App
    {
    }
}
