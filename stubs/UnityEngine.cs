// Stand-in for the Unity engine, which no registry serves: only the members this plug-in calls.
using System.Collections.Generic;
using System.IO;
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }
    public class GameObject : Object
    {
    }
    public class MonoBehaviour : Object
    {
    }
    public class AssetBundle : Object
    {
        private readonly HashSet<string> assetNames = new HashSet<string>();
        // Reads a placeholder bundle: one asset name a line.
        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new AssetBundle();
            using (StreamReader reader = new StreamReader(stream))
            {
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    bundle.assetNames.Add(line);
                }
            }
            return bundle;
        }
        // Returns null when the bundle holds no asset of exactly that name.
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return this.assetNames.Contains(name) ? new T { name = name } : null;
        }
    }
}
