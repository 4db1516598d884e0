// Small working replacement for the CsvReader of LumenWorks.Framework.IO.Csv, which no package
// registry here serves: only the members the import calls. Reads comma-separated records with
// double-quoted fields ("" inside quotes stands for one quote); a quoted field may span lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    public class CsvReader : IDisposable
    {
        private readonly TextReader reader;
        private readonly bool hasHeaders;
        private bool headersSkipped = false;
        private List<string> fields = new List<string>();

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
        }

        public string this[int field]
        {
            get { return fields[field]; }
        }

        public bool ReadNextRecord()
        {
            if (hasHeaders && !headersSkipped)
            {
                headersSkipped = true;
                ReadRecord();
            }
            return ReadRecord();
        }

        /// <summary>
        /// Fields are kept exactly as read, unlike LumenWorks, which by default trims spaces around
        /// unquoted fields and skips empty lines; here a blank line comes back as one empty field.
        /// </summary>
        private bool ReadRecord()
        {
            fields = new List<string>();
            if (reader.Peek() < 0)
            {
                return false;
            }
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int c = reader.Read(); c >= 0; c = reader.Read())
            {
                if (quoted && c == '"' && reader.Peek() == '"')
                {
                    field.Append((char)reader.Read());
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (!quoted && (c == '\n' || c == '\r'))
                {
                    if (c == '\r' && reader.Peek() == '\n')
                    {
                        reader.Read();
                    }
                    break;
                }
                else
                {
                    field.Append((char)c);
                }
            }
            fields.Add(field.ToString());
            return true;
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
