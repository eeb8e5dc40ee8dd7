// Stand-in for the updater program (ZalreTixSatis_Update.exe) that the update download host serves
// and CodeSorgu.Güncelle_Kontrol starts: it does no more than show that it was started, with a line
// in Guncelleme.txt in its working folder (run/). Built by run.sh with mcs, not part of Stubs.csproj.
using System;
using System.IO;

class Güncelleme
{
    static void Main()
    {
        File.AppendAllText("Guncelleme.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ZalreTixSatis_Update başlatıldı" + Environment.NewLine);
    }
}
