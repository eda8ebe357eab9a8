// Stand-in for the Windows Installer COM interop (msi.dll). There is no Windows Installer here:
// no product is installed and no package database can be opened; every caller catches the failure.
using System;
using System.Collections.Generic;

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
            throw new PlatformNotSupportedException("Windows Installer is not available: " + path);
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

    public abstract class Database
    {
        public abstract View OpenView(string sql);
    }

    public abstract class View
    {
        public abstract void Execute(Record parameters);
        public abstract Record Fetch();
        public abstract void Close();
    }

    public abstract class Record
    {
        public abstract string get_StringData(int field);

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
