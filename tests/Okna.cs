using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DiplomovaPrace.Tests
{
    /// <summary>
    /// Runs a call that may open modal message boxes and closes each one as soon as it shows;
    /// returns the texts they showed.
    /// </summary>
    static class Okna
    {
        public static List<string> ZavirejZpravy(Action akce)
        {
            var pred = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var zpravy = new List<string>();
            var casovac = new Timer { Interval = 200 };
            casovac.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => !pred.Contains(f)).ToList())
                {
                    // the message box keeps its text in a field of its own
                    zpravy.Add(okno.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(okno) ?? "").OrderByDescending(t => t.Length).FirstOrDefault());
                    okno.Close();
                }
            };
            casovac.Start();
            try { akce(); }
            finally { casovac.Stop(); }
            return zpravy;
        }
    }
}
