// Plays the hosts' part: loads the plug-in as the BepInEx loader does, then puts each suit named
// on the command line on a player as the model replacement API does.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using ModelReplacement;
namespace Example
{
    internal static class Program
    {
        // Unity sends Awake by name, whatever its access.
        private static void SendAwake(object target)
        {
            target.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
        }
        private static void Main(string[] args)
        {
            Type pluginType = Assembly.Load("SonicModels").GetTypes().First(type => type.IsDefined(typeof(BepInPlugin)));
            SendAwake(Activator.CreateInstance(pluginType));
            foreach (string suit in args)
            {
                if (ModelReplacementAPI.RegisteredSuits.TryGetValue(suit, out Type bodyType))
                {
                    BodyReplacementBase body = (BodyReplacementBase)Activator.CreateInstance(bodyType);
                    SendAwake(body);
                    Console.WriteLine(suit + " -> " + body.replacementModel.name);
                }
                else
                {
                    Console.WriteLine(suit + " -> default body");
                }
            }
        }
    }
}
