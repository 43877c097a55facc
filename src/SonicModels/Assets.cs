/*
 * Loads one asset bundle embedded as a manifest resource in this assembly and keeps it in a static
 * field, where the body replacement classes read their models.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
namespace SonicModels
{
    public static class Assets
    {
        public static void PopulateAssets()
        {
            // The null check makes repeated calls reuse the bundle already loaded.
            if (Assets.MainAssetBundle == null)
            {
                Console.WriteLine(Assets.GetAssemblyName() + "." + Assets.mainAssetBundleName);
                // The resource name is the assembly name with spaces turned to underscores, a dot,
                // then the bundle name; "My Mod" gives "My_Mod.hbhBundle".
                using (Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Assets.GetAssemblyName() + "." + Assets.mainAssetBundleName))
                {
                    Assets.MainAssetBundle = AssetBundle.LoadFromStream(manifestResourceStream);
                }
            }
        }
        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");
        public static string mainAssetBundleName = "hbhBundle";
        /// <summary>
        /// This stays null until PopulateAssets runs.
        /// </summary>
        public static AssetBundle MainAssetBundle = null;
    }
}
