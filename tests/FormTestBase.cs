using System;
using System.IO;
using System.Reflection;
using Xunit;

// Form1 reads its files from the working folder, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace protest.Tests
{
    /// <summary>
    /// Opens Form1 as Program does, from the two INI files written into a working folder of the
    /// test's own under the names that Form1 opens.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        protected const string Voyage = @"[GEN]
NGR=2
VNR=V-12
[G0]
prd=Gasolie
RDN=0.845
TYP=0
UNN=1202
KLC=3
HEC=0.0007
[G1]
prd=Methanol
RDN=0.796
TYP=1
UNN=1230
KLC=3
HEC=0.0009
[GL0]
NAM=Rotterdam
INS=Vopak
LSS=0
[GD0]
NAM=Basel
INS=Tanklager
LSS=0
[GL1]
NAM=Antwerpen
SHP=Rhenus Vlissingen
LSS=1
[GD1]
NAM=Mannheim
SHP=Maria Johanna van Velde
LSS=1
";

        readonly string oldFolder = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected Form1 form;

        protected void Open(string voyage = Voyage)
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            File.WriteAllText("C:\\Program Files\\NxT\\data\\cvoy.set", voyage);
            File.WriteAllText("C:\\Program Files\\NxT\\config\\nxt.cfg", "[Schip]\nScheepsNaam=Avontuur\nRegNum=0231\n");
            form = new Form1();
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            Environment.CurrentDirectory = oldFolder;
            Directory.Delete(folder, true);
        }
    }
}
