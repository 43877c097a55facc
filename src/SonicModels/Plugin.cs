/*
 * On startup, the plugin loads the embedded asset bundle and registers five suit names, each with
 * its body replacement type. It then applies Harmony patches and logs that it has loaded.
 */
using BepInEx;
using HarmonyLib;
using ModelReplacement;
namespace SonicModels
{
    [BepInPlugin("hbh", "Hard_Boiled_Heavies", "1.0.0")]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // This must run before any registered type loads its model, because each one reads
            // Assets.MainAssetBundle.
            Assets.PopulateAssets();
            // Each call links a suit name to the type that builds its replacement body.
            ModelReplacementAPI.RegisterSuitModelReplacement("Heavy Gunner", typeof(MRHG_MDL));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heavy King", typeof(MRHK_MDL));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heavy Magician", typeof(MRHM_MDL));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heavy Shinobi", typeof(MRHS_MDL));
            ModelReplacementAPI.RegisterSuitModelReplacement("Heavy Rider", typeof(MRHR_MDL));
            // This applies every Harmony patch class in this assembly under the id "hbh".
            new Harmony("hbh").PatchAll();
            base.Logger.LogInfo("Plugin hbh is loaded!");
        }
    }
}
