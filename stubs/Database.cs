// Stand-in for AVEVA E3D's database (Aveva.Pdms.Database) and its current element (Aveva.Pdms.Shared).
// Elements and their attribute values are read from a plain data file, elements.txt:
// a line an attribute, its name then one value an element, separated by tabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aveva.Pdms.Database
{
    public struct DbAttributeInstance
    {
        internal readonly int Number;

        private DbAttributeInstance(int number)
        {
            Number = number;
        }

        public static DbAttributeInstance[] ALL { get; private set; }

        public static DbAttributeInstance TYPE { get; private set; }

        public static explicit operator DbAttributeInstance(int number)
        {
            return new DbAttributeInstance(number);
        }

        internal static void Load(string[] names)
        {
            DbAttribute.Names = names;
            ALL = Enumerable.Range(0, names.Length).Select(number => (DbAttributeInstance)number).ToArray();
            TYPE = (DbAttributeInstance)Array.IndexOf(names, "TYPE");
        }
    }

    public class DbAttribute
    {
        internal static string[] Names;

        public int Number { get; private set; }

        public string Text
        {
            get { return Names[Number]; }
        }

        public static DbAttribute GetAttributeObject(DbAttributeInstance attribute)
        {
            return new DbAttribute { Number = attribute.Number };
        }
    }

    public class DbElement
    {
        private readonly string[] values;

        private DbElement(string[] values)
        {
            this.values = values;
        }

        public string Name
        {
            get { return values[Array.IndexOf(DbAttribute.Names, "NAME")]; }
        }

        public string ElementId
        {
            get { return values[Array.IndexOf(DbAttribute.Names, "REF")]; }
        }

        public string GetAsString(DbAttributeInstance attribute)
        {
            return values[attribute.Number];
        }

        internal static List<DbElement> Load(string path)
        {
            string[][] rows = File.ReadAllLines(path).Select(line => line.Split('\t')).ToArray();
            DbAttributeInstance.Load(rows.Select(row => row[0]).ToArray());
            return Enumerable.Range(1, rows[0].Length - 1)
                .Select(column => new DbElement(rows.Select(row => row[column]).ToArray())).ToList();
        }
    }
}

namespace Aveva.Pdms.Shared
{
    using Aveva.Pdms.Database;

    public static class CurrentElement
    {
        public static DbElement Element { get; internal set; }
    }
}
