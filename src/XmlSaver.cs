using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

/// <summary>
/// Reads and writes objects as XML text files (ChatDataSaver keeps chat history this way).
/// </summary>
public class XmlSaver
{
    public string SerializeObject(object obj, Type type)
    {
        XmlSerializer serializer = new XmlSerializer(type);
        using (StringWriter writer = new StringWriter())
        {
            serializer.Serialize(writer, obj);
            return writer.ToString();
        }
    }

    /// <summary>
    /// Returns null when the text is not an XML form of the type.
    /// </summary>
    public object DeserializeObject(string xml, Type type)
    {
        XmlSerializer serializer = new XmlSerializer(type);
        try
        {
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }
        catch (InvalidOperationException)
        {
            return null;
        }
    }

    /// <summary>
    /// Writes the text to path, creating the folder dir first when it is missing; an existing
    /// file is replaced.
    /// </summary>
    public void CreateXML(string dir, string path, string xml)
    {
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        File.WriteAllText(path, xml, new UTF8Encoding(false));
    }

    public bool hasFile(string path)
    {
        return File.Exists(path);
    }

    public string LoadXML(string path)
    {
        return File.ReadAllText(path, Encoding.UTF8);
    }
}
