// Stand-in for db4o's embedded database (Db4objects.Db4o.Db4oEmbedded): one file holds the stored
// objects, written by their fields (the program's classes need no attributes or setters) on
// Commit and Close, and read back when the file is opened again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Db4objects.Db4o
{
    public static class Db4oEmbedded
    {
        /// <summary>
        /// Nothing is written on opening in this stub: the file is created only by the first Commit
        /// or Close. db4o's OpenFile instead creates the database file at once when it does not
        /// exist.
        /// </summary>
        public static IObjectContainer OpenFile(string databaseFileName)
        {
            return new SouborovyKontejner(databaseFileName);
        }
    }

    internal class SouborovyKontejner : IObjectContainer
    {
        private const BindingFlags Pole = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private readonly string soubor;
        private readonly List<object> objekty = new List<object>();
        private bool zavreno;

        public SouborovyKontejner(string soubor)
        {
            this.soubor = soubor;
            if (File.Exists(soubor))
                objekty.AddRange(XDocument.Load(soubor).Root.Elements().Select(nacti));
        }

        public IList<T> Query<T>()
        {
            return Query<T>(x => true);
        }

        public IList<T> Query<T>(Predicate<T> match)
        {
            otevreno();
            return objekty.OfType<T>().Where(x => match(x)).ToList();
        }

        public void Store(object obj)
        {
            otevreno();
            if (!objekty.Any(o => ReferenceEquals(o, obj))) objekty.Add(obj);
        }

        public void Delete(object obj)
        {
            otevreno();
            objekty.RemoveAll(o => ReferenceEquals(o, obj));
        }

        public void Commit()
        {
            otevreno();
            string docasny = soubor + ".tmp";
            // Each Commit rewrites every held object as XML, first to a temporary file that is
            // then moved over the old one; db4o keeps its own binary file format instead.
            new XDocument(new XElement("db", objekty.Select(o => zapis("o", o)))).Save(docasny);
            if (File.Exists(soubor)) File.Delete(soubor);
            File.Move(docasny, soubor);
        }

        public bool Close()
        {
            if (zavreno) return true;
            Commit();
            zavreno = true;
            return true;
        }

        public void Dispose()
        {
            Close();
        }

        private void otevreno()
        {
            if (zavreno) throw new InvalidOperationException("The database is closed.");
        }

        private static XElement zapis(string nazev, object hodnota)
        {
            if (hodnota == null) return new XElement(nazev);
            Type typ = hodnota.GetType();
            XElement e = new XElement(nazev, new XAttribute("t", typ.AssemblyQualifiedName));
            if (typ.IsPrimitive || hodnota is string || hodnota is decimal || typ.IsEnum)
                e.Value = Convert.ToString(hodnota, CultureInfo.InvariantCulture);
            else if (hodnota is IList)
                foreach (object prvek in (IList)hodnota) e.Add(zapis("i", prvek));
            else
                for (Type t = typ; t != null && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(Pole))
                    {
                        XElement pole = zapis("f", f.GetValue(hodnota));
                        pole.Add(new XAttribute("n", t.Name + "." + f.Name));
                        e.Add(pole);
                    }
            return e;
        }

        private static object nacti(XElement e)
        {
            XAttribute t = e.Attribute("t");
            if (t == null) return null;
            Type typ = Type.GetType(t.Value, true);
            if (typ == typeof(string)) return e.Value;
            if (typ.IsEnum) return Enum.Parse(typ, e.Value);
            if (typ.IsPrimitive || typ == typeof(decimal)) return Convert.ChangeType(e.Value, typ, CultureInfo.InvariantCulture);
            if (typeof(IList).IsAssignableFrom(typ) && !typ.IsArray)
            {
                IList seznam = (IList)Activator.CreateInstance(typ);
                foreach (XElement i in e.Elements("i")) seznam.Add(nacti(i));
                return seznam;
            }
            object objekt = FormatterServices.GetUninitializedObject(typ);
            foreach (XElement f in e.Elements("f"))
            {
                string[] jmeno = f.Attribute("n").Value.Split('.');
                Type vlastnik = typ;
                while (vlastnik.Name != jmeno[0]) vlastnik = vlastnik.BaseType;
                vlastnik.GetField(jmeno[1], Pole).SetValue(objekt, nacti(f));
            }
            return objekt;
        }
    }
}
