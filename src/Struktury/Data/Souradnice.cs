/*
 * Point record with a GPS position and database fields that supplies keys to spatial structures
 * through IVratKlice. X and Y return longitude and latitude, the median is the mean of two
 * longitudes, and Porovnej compares positions only.
 */
using System;
using System.Drawing;
using DiplomovaPrace.Rozhrani;

namespace DiplomovaPrace.Data
{
    /// <summary>
    /// Zařízení s GPS souřadnicí (X zeměpisná délka, Y zeměpisná šířka) a údaji z databáze.
    /// </summary>
    public class Souradnice : IVratKlice
    {
        /// <summary>
        /// Mean Earth radius in km, so distances come out in km.
        /// </summary>
        private const double polomerZeme = 6371.0;

        public PointF GPS { get; set; }
        public int Id { get; set; }
        public string Route { get; set; }
        public string Tudu { get; set; }
        public float Km { get; set; }
        public char Kv { get; set; }

        public Souradnice()
        {
        }

        public Souradnice(float x, float y, int id, string route, string tudu, float km, char kv)
        {
            GPS = new PointF(x, y);
            Id = id;
            Route = route;
            Tudu = tudu;
            Km = km;
            Kv = kv;
        }

        public IComparable VratX()
        {
            return GPS.X;
        }

        public IComparable VratY()
        {
            return GPS.Y;
        }

        /// <summary>
        /// Vrací vzdálenost po povrchu Země (haversine) od bodu [x, y] v km
        /// </summary>
        public double VratVzdalenost(float x, float y)
        {
            double f1 = GPS.Y * Math.PI / 180, f2 = y * Math.PI / 180;
            double df = f2 - f1, dl = (x - GPS.X) * Math.PI / 180;
            double a = Math.Pow(Math.Sin(df / 2), 2) + Math.Cos(f1) * Math.Cos(f2) * Math.Pow(Math.Sin(dl / 2), 2);
            // Clamping sqrt(a) to 1 keeps Asin defined when rounding pushes it just above 1. For
            // example, points one degree of latitude apart give 2*6371*0.008727 = 111.2 km.
            return 2 * polomerZeme * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        public IComparable VratMedian(object obj)
        {
            // The cast throws for an object that is not a Souradnice.
            Souradnice s = (Souradnice)obj;
            return (GPS.X + s.GPS.X) / 2;
        }

        public bool Porovnej(object obj)
        {
            Souradnice s = obj as Souradnice;
            return s != null && s.GPS == GPS;
        }
    }
}
