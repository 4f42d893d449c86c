/*
 * Draws bar charts of average times in a form. VykresliGrafy fills grafy with up to four charts:
 * one per non-null list of MerenyData (bar label Nazev, value Prumer), plus a total chart from the
 * dictionary. It then invalidates the form. The Paint handler splits the client area into a grid
 * and has kresliGraf draw each chart with its bars scaled to that chart's largest value. Until
 * VykresliGrafy runs, grafy is empty and painting draws nothing. Resize repaints, so the grid
 * follows the window size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DiplomovaPrace.Data;

namespace DiplomovaPrace
{
    /// <summary>
    /// Sloupcové grafy naměřených časů struktur pro každý test a celkem (kreslí se přes System.Drawing)
    /// </summary>
    public class Grafy : Form
    {
        /// <summary>
        /// Each entry is a chart title paired with its (bar label, value) list, kept in the order
        /// the charts are laid out.
        /// </summary>
        private List<KeyValuePair<string, List<KeyValuePair<string, double>>>> grafy = new List<KeyValuePair<string, List<KeyValuePair<string, double>>>>();
        private List<MerenyData> obdelnik, kruh, nejblizsi;
        private Dictionary<string, double> celkem;

        public Grafy(List<MerenyData> obdelnik, List<MerenyData> kruh, List<MerenyData> nejblizsi, Dictionary<string, double> celkem)
        {
            this.obdelnik = obdelnik;
            this.kruh = kruh;
            this.nejblizsi = nejblizsi;
            this.celkem = celkem;
            ClientSize = new Size(900, 640);
            DoubleBuffered = true;
            BackColor = Color.White;
            Text = "Grafy - průměrné časy [ms]";
            Paint += (s, e) => kresli(e.Graphics);
            Resize += (s, e) => Invalidate();
        }

        /// <summary>
        /// Připraví grafy z naměřených dat a překreslí okno
        /// </summary>
        public void VykresliGrafy()
        {
            // Cleared first so that calling VykresliGrafy again rebuilds the charts instead of
            // appending duplicates.
            grafy.Clear();
            pridej("Interval obdélník", obdelnik);
            pridej("Interval kruh", kruh);
            pridej("Nejbližší prvek", nejblizsi);
            // A null or empty total dictionary adds no chart, so there are at most four charts.
            if (celkem != null && celkem.Count > 0)
                grafy.Add(new KeyValuePair<string, List<KeyValuePair<string, double>>>("Celkem (součet průměrů)", celkem.ToList()));
            Invalidate();
        }

        private void pridej(string nazev, List<MerenyData> data)
        {
            // A null list is skipped, so its chart is left out and the later charts move up one
            // grid cell.
            if (data != null)
                grafy.Add(new KeyValuePair<string, List<KeyValuePair<string, double>>>(nazev, data.Select(d => new KeyValuePair<string, double>(d.Nazev, d.Prumer)).ToList()));
        }

        private void kresli(Graphics g)
        {
            if (grafy.Count == 0) return;
            // Two columns whenever there is more than one chart, and (count + 1) / columns rows.
            // For example, 3 charts give 2 rows with the last cell empty, and 4 charts give 2 full
            // rows.
            int sloupcu = grafy.Count > 1 ? 2 : 1, radku = (grafy.Count + 1) / sloupcu;
            int sirka = ClientSize.Width / sloupcu, vyska = ClientSize.Height / radku;
            // Chart i goes to column i % sloupcu and row i / sloupcu, so charts fill the grid left
            // to right, then top to bottom.
            for (int i = 0; i < grafy.Count; i++)
                kresliGraf(g, new Rectangle(i % sloupcu * sirka, i / sloupcu * vyska, sirka, vyska), grafy[i].Key, grafy[i].Value);
        }

        private void kresliGraf(Graphics g, Rectangle oblast, string nazev, List<KeyValuePair<string, double>> hodnoty)
        {
            Brush[] barvy = { Brushes.SteelBlue, Brushes.IndianRed, Brushes.SeaGreen, Brushes.Goldenrod, Brushes.MediumPurple };
            g.DrawString(nazev, Font, Brushes.Black, oblast.X + 10, oblast.Y + 5);
            // The plot area is inset 20 px on each side, 40 px from the top to leave room for the
            // title, and 40 px from the bottom for the bar labels.
            Rectangle osa = new Rectangle(oblast.X + 20, oblast.Y + 40, oblast.Width - 40, oblast.Height - 80);
            g.DrawLine(Pens.Black, osa.Left, osa.Bottom, osa.Right, osa.Bottom);
            // The 1e-9 floor keeps the division below from being by zero when every value is zero;
            // all bars then get zero height.
            double max = Math.Max(hodnoty.Max(h => h.Value), 1e-9);
            int sirka = osa.Width / Math.Max(1, hodnoty.Count);
            for (int i = 0; i < hodnoty.Count; i++)
            {
                // Scales each bar so the largest value reaches the axis height minus 20 px, which
                // leaves room for its number above it. For example, max 8, value 2 and axis height
                // 220 give 2 / 8 * 200 = 50 px.
                int v = (int)(hodnoty[i].Value / max * (osa.Height - 20));
                // The bar takes two thirds of its slot, offset by a sixth so it sits centred with
                // gaps on both sides.
                Rectangle sloupec = new Rectangle(osa.X + i * sirka + sirka / 6, osa.Bottom - v, sirka * 2 / 3, v);
                // Colours repeat after five bars.
                g.FillRectangle(barvy[i % barvy.Length], sloupec);
                g.DrawString(Math.Round(hodnoty[i].Value, 4).ToString(), Font, Brushes.Black, sloupec.X, sloupec.Y - 15);
                g.DrawString(hodnoty[i].Key, Font, Brushes.Black, sloupec.X, osa.Bottom + 3);
            }
        }
    }
}
