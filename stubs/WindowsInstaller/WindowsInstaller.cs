// Stand-in for the Windows Installer COM interop (msi.dll). There is no Windows Installer here: no product
// is installed. A package is a stand-in package: a text file whose "Name<TAB>Value" lines are the rows of
// its Property table (other lines are ignored); only the Property table can be queried.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace WindowsInstaller
{
    public enum MsiOpenDatabaseMode
    {
        msiOpenDatabaseModeReadOnly = 0
    }

    public class Installer
    {
        public StringList RelatedProducts { get { return new StringList(); } }

        public IEnumerable<string> Products { get { return new string[0]; } }

        public ProductInfoIndexer ProductInfo { get { return new ProductInfoIndexer(); } }

        public Database OpenDatabase(string path, MsiOpenDatabaseMode mode)
        {
            return new Database(File.ReadAllLines(path).Select(l => l.Split('\t')).Where(f => f.Length == 2).ToArray());
        }
    }

    public class WindowsInstallerClass : Installer
    {
    }

    public class StringList
    {
        public IEnumerable<string> this[string upgradeCode] { get { return new string[0]; } }
    }

    public class ProductInfoIndexer
    {
        public object this[string productCode, string attribute]
        {
            get { throw new ArgumentException("Unknown product: " + productCode); }
        }
    }

    public class Database
    {
        private readonly string[][] properties;

        internal Database(string[][] properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Only "SELECT * FROM Property WHERE Property = 'Name'" is understood.
        /// </summary>
        public View OpenView(string sql)
        {
            Match match = Regex.Match(sql, @"^SELECT \* FROM Property WHERE Property = '([^']*)'$");
            if (!match.Success)
            {
                throw new NotSupportedException("The stand-in queries only one property of the Property table: " + sql);
            }
            return new View(this.properties.Where(p => p[0] == match.Groups[1].Value));
        }
    }

    public class View
    {
        private readonly IEnumerable<string[]> rows;
        private IEnumerator<string[]> cursor;

        internal View(IEnumerable<string[]> rows)
        {
            this.rows = rows;
        }

        public void Execute(Record parameters)
        {
            this.cursor = this.rows.GetEnumerator();
        }

        public Record Fetch()
        {
            return this.cursor.MoveNext() ? new Record(this.cursor.Current) : null;
        }

        public void Close()
        {
            this.cursor = null;
        }
    }

    public class Record
    {
        private readonly string[] fields;

        internal Record(string[] fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Fields are numbered from 1.
        /// </summary>
        public string get_StringData(int field)
        {
            return this.fields[field - 1];
        }

        public StringDataIndexer StringData { get { return new StringDataIndexer(this); } }
    }

    public class StringDataIndexer
    {
        private readonly Record record;

        public StringDataIndexer(Record record)
        {
            this.record = record;
        }

        public string this[int field] { get { return record.get_StringData(field); } }
    }
}
