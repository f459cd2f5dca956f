// Stand-in for Update.exe, the maker's updater (not in this project) that the agent program starts
// (ABC.StartUpdate) in its own folder after writing the downloaded update there as Update.Tmp. It
// installs nothing: it reports what it was asked to update, on stdout and as a line in Update.log in
// the folder it was started in.
using System;
using System.IO;

namespace Update
{
    static class Program
    {
        static void Main(string[] args)
        {
            FileInfo update = new FileInfo("Update.Tmp");
            string line = string.Format("{0:s} Update.exe {1}: {2}", DateTime.Now, string.Join(" ", args),
                update.Exists ? "Update.Tmp, " + update.Length + " bytes" : "no Update.Tmp");
            Console.WriteLine(line);
            File.AppendAllText("Update.log", line + Environment.NewLine);
        }
    }
}
