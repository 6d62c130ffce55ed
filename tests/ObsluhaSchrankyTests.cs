using Ixlaren;
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the stand-in ISDS server with its data file on the port that App.config names.
    /// </summary>
    public class StandIn
    {
        /// <summary>
        /// Waits for the server port to accept connections, trying up to 100 times at 100 ms each,
        /// about 10 s. If it never opens, the constructor still returns, and the tests then fail on
        /// connection.
        /// </summary>
        public StandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // ExecuteAssembly does not return while the server loops, so it runs on a background
            // thread that does not keep the test process alive.
            Thread server = new Thread(() => AppDomain.CreateDomain("IsdsServer").ExecuteAssembly(Path.Combine(dir, "IsdsServer.exe"), new[] { "8731", Path.Combine(dir, "boxes.xml") }));
            server.IsBackground = true;
            server.Start();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", 8731).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }
    }

    public class ObsluhaSchrankyTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// The header line that the expected vysledek always starts with; its first column is named
        /// sbID.
        /// </summary>
        const string Hlavicka = "sbID,dbType,ic,pnFirstName,pnLastName,firmName,adCity,adStreet,adNumberInStreet,adNumberInMunicipality,adZipCode,adState";

        ObsluhaSchranky obsluha = new ObsluhaSchranky();
        string vysledek, errCode, errMsg;

        string[] Radky(string csv)
        {
            // Empty entries are dropped, so the trailing newline after the last row adds no empty
            // line.
            return csv.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Finds with a login of its own and gives the IDs of the boxes found.
        /// </summary>
        string[] NajdiID(string fLastName, DateTime fBirthDate, string fTyp)
        {
            Assert.True(obsluha.NajdiSchranku(true, "uzivatel1", "heslo1", null, true, "", "", "", fLastName, "", "", fBirthDate, fTyp, out vysledek, out errCode, out errMsg));
            // Skip(1) drops the header line. Substring(1, 7) takes the seven characters after the
            // opening quote: "\"a1b2c3d\",..." gives a1b2c3d.
            return Radky(vysledek).Skip(1).Select(radek => radek.Substring(1, 7)).ToArray();
        }

        [Fact]
        public void PrihlaseniAHledaniNaSdileneSchrance()
        {
            // Logs in first, so the next call can pass null credentials with prihlasit false and
            // use the shared box.
            Assert.True(obsluha.Prihlasit(true, "uzivatel1", "heslo1", null, out errCode, out errMsg));
            Assert.True(obsluha.NajdiSchranku(true, null, null, null, false, "", "", "", "", "alfa", "", DateTime.MinValue, "", out vysledek, out errCode, out errMsg));
            Assert.Equal("0", errCode);
            // Shows the quote doubling: the firm name Alfa "Stavby" s.r.o. appears with its quotes
            // doubled.
            Assert.Equal(new[] {
                Hlavicka,
                "\"a1b2c3d\",\"PO\",\"12345678\",\"\",\"\",\"Alfa \"\"Stavby\"\" s.r.o.\",\"Praha\",\"Dlouhá\",\"12\",\"345\",\"11000\",\"CZ\"",
                "\"e4f5g6h\",\"PO\",\"87654321\",\"\",\"\",\"Alfa Trade a.s.\",\"Brno\",\"Masarykova\",\"5\",\"\",\"60200\",\"CZ\"" }, Radky(vysledek));
        }

        [Fact]
        public void HledaniSVlastnimPrihlasenimPodleIC()
        {
            Assert.True(obsluha.NajdiSchranku(true, "uzivatel2", "heslo2", null, true, "", "", "87654321", "", "", "", DateTime.MinValue, "", out vysledek, out errCode, out errMsg));
            Assert.Equal(new[] { Hlavicka, "\"e4f5g6h\",\"PO\",\"87654321\",\"\",\"\",\"Alfa Trade a.s.\",\"Brno\",\"Masarykova\",\"5\",\"\",\"60200\",\"CZ\"" }, Radky(vysledek));
        }

        [Fact]
        public void OvereniDostupneSchranky()
        {
            Assert.True(obsluha.OverDostupnostSchranky(true, "uzivatel1", "heslo1", null, true, "a1b2c3d", out errCode, out errMsg));
            // Code "1" for an accessible box is the same number as dbsAccessible.
            Assert.Equal("1", errCode);
            Assert.Equal("DS je dostupná", errMsg);
        }

        [Fact]
        public void SpatneHesloSeZapiseDoLogu()
        {
            string log = Path.Combine(Path.GetTempPath(), "FS_ISDSLog.txt");
            // Deleting the log first ensures the file read below was written by this call.
            File.Delete(log);
            Assert.False(obsluha.NajdiSchranku(true, "uzivatel1", "spatne", null, true, "", "", "87654321", "", "", "", DateTime.MinValue, "", out vysledek, out errCode, out errMsg));
            Assert.Equal("-1", errCode);
            Assert.StartsWith("Chyba při připojení", errMsg);
            Assert.EndsWith(" : " + errMsg + Environment.NewLine, File.ReadAllText(log));
        }

        [Fact]
        public void KodyTypu()
        {
            Assert.Equal(new[] { "t4u5v6w" }, NajdiID("nov", DateTime.MinValue, "31"));
            Assert.Equal(new[] { "p1q2r3s" }, NajdiID("nov", DateTime.MinValue, "40"));
            // A type code of 99 finds the same box as 40.
            Assert.Equal(new[] { "p1q2r3s" }, NajdiID("nov", DateTime.MinValue, "99"));
        }

        [Fact]
        public void DatumNarozeniPred1901SeNeposila()
        {
            // A birth date of 1900-12-31 finds both boxes, as if no date were given, while the
            // 1980 date narrows the result to one box.
            Assert.Equal(new[] { "p1q2r3s", "t4u5v6w" }, NajdiID("nov", new DateTime(1900, 12, 31), ""));
            Assert.Equal(new[] { "p1q2r3s" }, NajdiID("nov", new DateTime(1980, 5, 17), ""));
        }

        [Fact]
        public void NicNenalezeno()
        {
            Assert.Empty(NajdiID("xyz", DateTime.MinValue, ""));
            // The server finds no match and reports its no-result status; the call still succeeds,
            // and the result holds only the header.
            Assert.Equal("2", errCode);
            Assert.Equal(Hlavicka + Environment.NewLine, vysledek);
        }

        [Fact]
        public void PrihlaseniCertifikatem()
        {
            // A value that matches no certificate gives the fixed certificate error.
            Assert.False(obsluha.Prihlasit(true, "uzivatel1", "heslo1", "0000", out errCode, out errMsg));
            Assert.Equal("-1", errCode);
            Assert.Equal("Chyba při přihlášení certifikátem", errMsg);

            X509Certificate2 certifikat = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cert.pem"));
            // The parameterless X509Store opens the current user's personal (My) store, which is
            // where the certificate is added for the lookup by hash.
            X509Store store = new X509Store();
            store.Open(OpenFlags.ReadWrite);
            store.Add(certifikat);
            store.Close();
            Assert.True(obsluha.Prihlasit(true, "uzivatel1", "heslo1", certifikat.GetCertHashString(), out errCode, out errMsg));
            Assert.True(obsluha.NajdiSchranku(true, null, null, null, false, "", "", "87654321", "", "", "", DateTime.MinValue, "", out vysledek, out errCode, out errMsg));
            Assert.Equal(2, Radky(vysledek).Length);
        }

        [Fact]
        public void HledaniBezPrihlaseni()
        {
            // Clears the shared box so the call that follows has no login to use.
            ObsluhaSchranky.m_ActiveBox = null;
            Assert.False(obsluha.NajdiSchranku(true, null, null, null, false, "", "", "87654321", "", "", "", DateTime.MinValue, "", out vysledek, out errCode, out errMsg));
            Assert.Equal("-1", errCode);
        }

        [Fact]
        public void OvereniSmazaneANeznameSchranky()
        {
            Assert.True(obsluha.OverDostupnostSchranky(true, "uzivatel1", "heslo1", null, true, "x7y8z9a", out errCode, out errMsg));
            Assert.Equal("5", errCode);
            Assert.Equal("DS je smazána (přesto existuje v ISDS)", errMsg);
            // An unknown ID makes the call fail with code "0", while the deleted box above still
            // succeeds with code "5".
            Assert.False(obsluha.OverDostupnostSchranky(true, "uzivatel1", "heslo1", null, true, "nic1234", out errCode, out errMsg));
            Assert.Equal("0", errCode);
            Assert.Equal("Došlo k chybě", errMsg);
        }
    }
}
