// Stand-in for the update installer (ItemsUpdate.exe) offered by the update server. It installs
// nothing: it only notes that it was started, in ItemsUpdate.log in the temp folder. serve.sh
// compiles it with mcs; Mono starts a managed .exe with Process.Start even without the execute bit
// (which the downloaded file does not have).
class ItemsUpdate
{
    static void Main(string[] args)
    {
        System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ItemsUpdate.log"),
            System.DateTime.Now.ToString("s") + " ItemsUpdate stand-in started: " + string.Join(" ", args) + "\n");
    }
}
