// Stand-in for SQL Server: a console program that listens on 127.0.0.1 (port from the first
// argument, 1433 by default) and speaks enough TDS for the SqlClient that Mono ships: PRELOGIN
// without encryption, LOGIN7 with any SQL user and password, SQL batches and attention. Each batch
// is answered by Dotazy from the table files of a folder (the second argument; by default
// OracleData beside the program, the Oracle stand-in's ZARIZENI.csv copied there by the build).
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        private const int VelikostPaketu = 4096;
        // LCID 1033 with the flags of a case-insensitive collation, sort id 52
        private static readonly byte[] Kolace = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public static void Main(string[] args)
        {
            int port = Spust(args.Length > 0 ? int.Parse(args[0]) : 1433,
                args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleData"));
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening (port 0 takes a free one) and returns the port.</summary>
        public static int Spust(int port, string slozka)
        {
            TcpListener posluchac = new TcpListener(IPAddress.Loopback, port);
            posluchac.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient klient = posluchac.AcceptTcpClient();
                    new Thread(() => obsluz(klient, new Dotazy(slozka))) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)posluchac.LocalEndpoint).Port;
        }

        private static void obsluz(TcpClient klient, Dotazy dotazy)
        {
            using (klient)
            using (NetworkStream proud = klient.GetStream())
            {
                byte typ;
                byte[] zprava;
                while ((zprava = prectiZpravu(proud, out typ)) != null)
                {
                    MemoryStream odpoved = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(odpoved, Encoding.Unicode);
                    switch (typ)
                    {
                        case 0x12: // PRELOGIN: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
                            w.Write(new byte[] { 0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
                                15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 });
                            break;
                        case 0x10: // LOGIN7: any user is let in
                            w.Write((byte)0xE3); w.Write((short)8); w.Write((byte)7); w.Write((byte)5); w.Write(Kolace); w.Write((byte)0);
                            string jmeno = "SQL Server stand-in";
                            w.Write((byte)0xAD); w.Write((short)(10 + 2 * jmeno.Length));
                            w.Write(new byte[] { 1, 0x74, 0, 0, 4 }); bVarchar(w, jmeno); w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
                            hotovo(w, 0, 0, 0);
                            break;
                        case 0x01: // SQL batch: ALL_HEADERS, whose first 4 bytes give its length, then the statement
                            int hlavicky = BitConverter.ToInt32(zprava, 0);
                            davka(w, dotazy, Encoding.Unicode.GetString(zprava, hlavicky, zprava.Length - hlavicky));
                            break;
                        case 0x06: // ATTENTION
                            hotovo(w, 0x0020, 0, 0);
                            break;
                        default:
                            return;
                    }
                    posli(proud, odpoved.ToArray());
                }
            }
        }

        private static void davka(BinaryWriter w, Dotazy dotazy, string sql)
        {
            DataTable tabulka;
            try
            {
                tabulka = dotazy.Odpovez(sql);
            }
            catch (Exception ex)
            {
                // ERROR: number, state, class 16, message, server, procedure, line
                MemoryStream chyba = new MemoryStream();
                BinaryWriter c = new BinaryWriter(chyba, Encoding.Unicode);
                c.Write(50000); c.Write((byte)1); c.Write((byte)16);
                c.Write((short)ex.Message.Length); c.Write(ex.Message.ToCharArray());
                bVarchar(c, "127.0.0.1"); bVarchar(c, ""); c.Write(1);
                w.Write((byte)0xAA); w.Write((short)chyba.Length); w.Write(chyba.ToArray());
                hotovo(w, 0x0002, 0xC1, 0);
                return;
            }

            w.Write((byte)0x81); w.Write((short)tabulka.Columns.Count);
            foreach (DataColumn sloupec in tabulka.Columns)
            {
                w.Write(0); w.Write((short)1);
                if (sloupec.DataType == typeof(int)) w.Write(new byte[] { 0x26, 4 });
                else if (sloupec.DataType == typeof(double)) w.Write(new byte[] { 0x6D, 8 });
                else { w.Write(new byte[] { 0xE7, 0x40, 0x1F }); w.Write(Kolace); }
                bVarchar(w, sloupec.ColumnName);
            }
            foreach (DataRow radek in tabulka.Rows)
            {
                w.Write((byte)0xD1);
                foreach (object hodnota in radek.ItemArray)
                {
                    if (hodnota is int) { w.Write((byte)4); w.Write((int)hodnota); }
                    else if (hodnota is double) { w.Write((byte)8); w.Write((double)hodnota); }
                    else { string text = (string)hodnota; w.Write((short)(2 * text.Length)); w.Write(text.ToCharArray()); }
                }
            }
            hotovo(w, 0x0010, 0xC1, tabulka.Rows.Count);
        }

        private static void hotovo(BinaryWriter w, short stav, short prikaz, long radku)
        {
            w.Write((byte)0xFD); w.Write(stav); w.Write(prikaz); w.Write(radku);
        }

        private static void bVarchar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length); w.Write(text.ToCharArray());
        }

        /// <summary>Reads the packets of one message (the last has status bit 0x01); null at the end of the stream.</summary>
        private static byte[] prectiZpravu(Stream proud, out byte typ)
        {
            typ = 0;
            MemoryStream zprava = new MemoryStream();
            byte[] hlavicka = new byte[8];
            do
            {
                if (!precti(proud, hlavicka)) return null;
                typ = hlavicka[0];
                byte[] data = new byte[(hlavicka[2] << 8 | hlavicka[3]) - 8];
                if (!precti(proud, data)) return null;
                zprava.Write(data, 0, data.Length);
            } while ((hlavicka[1] & 0x01) == 0);
            return zprava.ToArray();
        }

        private static bool precti(Stream proud, byte[] cil)
        {
            for (int n = 0, r; n < cil.Length; n += r)
                if ((r = proud.Read(cil, n, cil.Length - n)) == 0) return false;
            return true;
        }

        /// <summary>Sends a reply as packets of type 0x04 of at most 4096 bytes.</summary>
        private static void posli(Stream proud, byte[] odpoved)
        {
            byte cislo = 1;
            for (int od = 0; od < odpoved.Length || od == 0; od += VelikostPaketu - 8)
            {
                int delka = Math.Min(VelikostPaketu - 8, odpoved.Length - od);
                bool posledni = od + delka >= odpoved.Length;
                byte[] paket = new byte[delka + 8];
                paket[0] = 0x04; paket[1] = (byte)(posledni ? 1 : 0); paket[2] = (byte)(paket.Length >> 8); paket[3] = (byte)paket.Length; paket[6] = cislo++;
                Array.Copy(odpoved, od, paket, 8, delka);
                proud.Write(paket, 0, paket.Length);
                if (posledni) break;
            }
        }
    }
}
