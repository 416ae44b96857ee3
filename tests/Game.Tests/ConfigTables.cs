using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Game.Tests
{
    /// <summary>
    /// Table writer (test side; the client has no converter): turns the readable source of a config
    /// table, resources/config/t_base_&lt;table&gt;.txt, into the blob the client loads,
    /// t_base_&lt;table&gt;.dat beside it.
    /// Text: lines starting with '#' and blank lines are skipped; the first other line names columns
    /// (the bean's column names, e.g. ITEM_ID) separated by tabs; every later line is one row.
    /// Columns left out are written as 0 or an empty string.
    /// Blob: [int version 1][int row count], then each row's columns in the bean's read() order,
    /// through ByteArray (big-endian numbers, strings as u16 byte length + UTF-8).
    /// </summary>
    public static class ConfigTables
    {
        private const BindingFlags Columns = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void WriteAll(string dir)
        {
            foreach (string txt in Directory.GetFiles(dir, "*.txt"))
            {
                File.WriteAllBytes(Path.ChangeExtension(txt, ".dat"), Write(Path.GetFileNameWithoutExtension(txt), File.ReadAllText(txt)));
            }
        }

        public static byte[] Write(string table, string text)
        {
            Type bean = typeof(ByteArray).Assembly.GetTypes().Single(t => t.Namespace == "com.game.data.bean"
                && string.Equals(t.Name, table, StringComparison.OrdinalIgnoreCase));
            // The beans declare one private field per column, in read() order.
            FieldInfo[] fields = bean.GetFields(Columns);
            string[] lines = text.Replace("\r", "").Split('\n').Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            string[] header = lines[0].Split('\t');
            foreach (string name in header)
            {
                if (!fields.Any(f => f.Name == "_" + name))
                {
                    throw new InvalidDataException(table + ": no column " + name);
                }
            }
            ByteArray blob = new ByteArray(new byte[0]);
            blob.WriteInt(1);
            blob.WriteInt(lines.Length - 1);
            foreach (string line in lines.Skip(1))
            {
                string[] cells = line.Split('\t');
                if (cells.Length > header.Length)
                {
                    throw new InvalidDataException(table + ": more cells than columns in: " + line);
                }
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int i = 0; i < cells.Length; i++)
                {
                    row["_" + header[i]] = cells[i];
                }
                ByteArray rowBytes = new ByteArray(new byte[0]);
                foreach (FieldInfo field in fields)
                {
                    string cell;
                    row.TryGetValue(field.Name, out cell);
                    WriteCell(rowBytes, field.FieldType, cell);
                }
                // Read the row back through the bean, so a column written out of the bean's order
                // or type fails here.
                object check = Activator.CreateInstance(bean);
                ByteArray back = new ByteArray(rowBytes.memoryStream.ToArray());
                bean.GetMethod("read").Invoke(check, new object[] { back });
                foreach (KeyValuePair<string, string> cell in row)
                {
                    object value = bean.GetField(cell.Key, Columns).GetValue(check);
                    if (!value.Equals(Parse(value.GetType(), cell.Value)))
                    {
                        throw new InvalidDataException(table + ": " + cell.Key + " reads back as " + value);
                    }
                }
                if (back.memoryStream.Position != back.memoryStream.Length)
                {
                    throw new InvalidDataException(table + ": read() leaves bytes of the row unread");
                }
                byte[] bytes = rowBytes.memoryStream.ToArray();
                blob.memoryStream.Write(bytes, 0, bytes.Length);
            }
            return blob.memoryStream.ToArray();
        }

        private static object Parse(Type type, string cell)
        {
            if (type == typeof(string))
            {
                return cell ?? "";
            }
            if (string.IsNullOrEmpty(cell))
            {
                cell = "0";
            }
            if (type == typeof(int))
            {
                return int.Parse(cell, CultureInfo.InvariantCulture);
            }
            if (type == typeof(float))
            {
                return float.Parse(cell, CultureInfo.InvariantCulture);
            }
            throw new InvalidDataException("no cell format for " + type);
        }

        private static void WriteCell(ByteArray bytes, Type type, string cell)
        {
            object value = Parse(type, cell);
            if (value is int)
            {
                bytes.WriteInt((int)value);
            }
            else if (value is float)
            {
                bytes.WriteFloat((float)value);
            }
            else
            {
                bytes.WriteUTF((string)value);
            }
        }
    }
}
