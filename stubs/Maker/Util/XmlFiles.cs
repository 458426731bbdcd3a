// Stand-in for the maker's XML file helpers (UtilFile.XML).
//
// Configuration reads the settings of one section of a config file into a Hashtable. The file's
// form (e.g. DirectsellModule/Config/DirectsellTradeConfig.xml, DirectsellHQConfig.xml):
//   <Config>
//     <Section name="Trade">
//       <add key="TabpageRefreshTime" value="20"/>
//     </Section>
//   </Config>
//
// XmlDataSet keeps a table of rows in an XML file: the file is a DataSet written with its schema
// (DataSet.WriteXml(path, XmlWriteMode.WriteSchema)); table 0 holds the rows, table 1 one row whose
// first column is the last number given out (the counter). A template file of that form is copied
// to a new file by WriteNewXml.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;

namespace UtilFile.XML
{
    public class Configuration
    {
        private readonly XmlDocument document = new XmlDocument();

        /// <summary>Loads the file; a missing or malformed file throws.</summary>
        public Configuration(string path)
        {
            document.Load(path);
        }

        /// <summary>Key to value of the section's &lt;add&gt; entries; empty when there is no such section.</summary>
        public Hashtable GetSection(string name)
        {
            Hashtable table = new Hashtable();
            foreach (XmlElement section in document.DocumentElement.SelectNodes("Section"))
            {
                if (section.GetAttribute("name") != name)
                    continue;
                foreach (XmlElement add in section.SelectNodes("add"))
                    table[add.GetAttribute("key")] = add.GetAttribute("value");
            }
            return table;
        }
    }

    public class XmlDataSet
    {
        private static readonly object fileLock = new object();
        private readonly string path;

        public XmlDataSet(string path)
        {
            this.path = path;
        }

        /// <summary>The file's DataSet, or null when it cannot be read.</summary>
        public DataSet GetDataSetByXml()
        {
            lock (fileLock)
            {
                try
                {
                    return Read();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>Copies the template to newPath unless newPath is there already; "true" when newPath is there.</summary>
        public string WriteNewXml(string templatePath, string newPath)
        {
            lock (fileLock)
            {
                try
                {
                    if (!File.Exists(newPath))
                        File.Copy(templatePath, newPath);
                    return "true";
                }
                catch (Exception e)
                {
                    return e.Message;
                }
            }
        }

        /// <summary>Stores the counter (table 1, first row, first column).</summary>
        public string UpDateXmlCounter(int counter)
        {
            return Change(ds => ds.Tables[1].Rows[0][0] = counter.ToString());
        }

        /// <summary>Adds a row to table 0 with the given columns set; "true" when written.</summary>
        public string WriteXmlByDataSet(string[] columns, string[] values)
        {
            return Change(ds =>
            {
                DataTable table = ds.Tables[0];
                DataRow row = table.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    if (!table.Columns.Contains(columns[i]))
                        table.Columns.Add(columns[i]);
                    row[columns[i]] = values[i];
                }
                table.Rows.Add(row);
            });
        }

        /// <summary>Removes the rows of table 0 whose column holds one of the values; "true" when written.</summary>
        public string DeleteXmlRows(string column, string[] values)
        {
            return Change(ds =>
            {
                DataTable table = ds.Tables[0];
                for (int i = table.Rows.Count - 1; i >= 0; i--)
                {
                    if (Array.IndexOf(values, table.Rows[i][column].ToString()) >= 0)
                        table.Rows.RemoveAt(i);
                }
            });
        }

        /// <summary>Removes the row of table 0 at the index; "true" when written.</summary>
        public string DeleteXmlRowByIndex(int index)
        {
            return Change(ds => ds.Tables[0].Rows.RemoveAt(index));
        }

        private DataSet Read()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            return ds;
        }

        private string Change(Action<DataSet> change)
        {
            lock (fileLock)
            {
                try
                {
                    DataSet ds = Read();
                    change(ds);
                    ds.AcceptChanges();
                    ds.WriteXml(path, XmlWriteMode.WriteSchema);
                    return "true";
                }
                catch (Exception e)
                {
                    return e.Message;
                }
            }
        }
    }
}
