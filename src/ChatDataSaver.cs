/*
 * Keeps a growing list of chat entries for each key in an XML file under the app's persistent data
 * folder, and reads it back. Save first calls Load for the current record, adds one TalkData,
 * serializes the whole SaveChatData and writes it out again. DeleteFile removes that file. All
 * three methods build the path the same way: data path, a slash, the key, then ".dat".
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ChatDataSaver{

    private string dataFileName;

    public string AssetBundleDir
    {
        get
        {
	            return "/assetbundles_android/";
        }
    }

    private XmlSaver xs;

    public ChatDataSaver() {
        dataFileName = ".dat";
        xs = new XmlSaver();
	}

    public void Save(string key, TalkData talkData) {

        // For example, key "1001" gives persistentDataPath + "/assetbundles_android/" +
        // "/1001.dat".
        var FileDesPath = GetDataPath() + "/" + key + dataFileName;

        // Load returns a new record when no file exists. Deserialization with "as" can still give
        // null, so both checks stay.
        SaveChatData saveChatData = Load(key);
        if (saveChatData == null)
        {
            saveChatData = new SaveChatData();
        }
        if (saveChatData.talkList == null)
        {
            saveChatData.talkList = new List<TalkData>();
        }
        saveChatData.talkList.Add(talkData);
        var xmlContent = xs.SerializeObject(saveChatData,typeof(SaveChatData));

        xs.CreateXML(GetDataPath(), FileDesPath, xmlContent);     
	}

    public SaveChatData Load(string key) {

        var FileDesPath = GetDataPath() + "/" + key + dataFileName;
        
        if (xs.hasFile(FileDesPath))
        {
            var content = xs.LoadXML(FileDesPath);
            var ps = xs.DeserializeObject(content, typeof(SaveChatData)) as SaveChatData;


            return ps;
        }
        else
        {
            // A missing file yields an empty record that already carries the key. A record loaded
            // from disk keeps whatever key it was saved with.
            return new SaveChatData() { key=key,talkList = new List<TalkData>() };
        }  
	}
    public void DeleteFile(string key)
    {
        var FileDesPath = GetDataPath() + "/" + key + dataFileName;
        if (File.Exists(FileDesPath))
        {
            File.Delete(FileDesPath);
        }
    }


    private string GetDataPath()
    {
        return Application.persistentDataPath + AssetBundleDir;
    }
}

public class SaveChatData
{
    public string key; 
    public List<TalkData> talkList;
}
public class TalkData
{
    public bool isMyTalk;
    public int time;
    public string content;
}
