using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using Newtonsoft.Json;

namespace SoltaRix.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    /// <summary>
    /// Only parse errors return default(T), and download errors propagate. The bytes are always
    /// decoded as UTF-8.
    /// </summary>
    public static T DeserializeJsonFromUrl(string url)
    {
        using WebClient client = new WebClient();
        byte[] data = client.DownloadData(url);

        string jsonData = System.Text.Encoding.UTF8.GetString(data);
        try
        {
            return JsonConvert.DeserializeObject<T>(jsonData);
        }
        catch (Exception)
        {
            return default(T);
        }
    }

    /// <summary>
    /// Read and parse errors both propagate, and neither path method returns default.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }
    public static T DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
    }

    public static T DeserializeJson(string json)
    {
        try
        {

            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            return default(T);
        }
    }
    /// <summary>
    /// Returns null rather than throwing when serialization fails.
    /// </summary>
    public static string Serialize(object json)
    {
        try
        {

            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }
    }
}
