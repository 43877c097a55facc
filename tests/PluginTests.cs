/*
 * Tests the plug-in as its hosts run it: a test sends Awake to a new Plugin and captures console
 * output, then checks the bundle left in Assets, the suit types registered with the model
 * replacement API, and the model each body loads. Registrations and the bundle are static and
 * shared, so each test sets up what it needs rather than relying on run order.
 */
using System;
using System.IO;
using System.Reflection;
using ModelReplacement;
using Xunit;
namespace SonicModels.Tests
{
    public class PluginTests
    {
        // Unity sends Awake by name, whatever its access.
        private static void SendAwake(object target)
        {
            target.GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
        }
        // The loader creates the plug-in and Unity sends it Awake; returns what it logged.
        private static string Start()
        {
            StringWriter log = new StringWriter();
            // The stub logger writes through Console.WriteLine, so redirecting Console captures
            // everything Awake logs.
            Console.SetOut(log);
            SendAwake(new Plugin());
            return log.ToString();
        }
        [Fact]
        public void StartLoadsTheBundleRegistersTheSuitsAndLogs()
        {
            // Clearing the static bundle first makes the NotNull check prove this Awake loaded it,
            // not an earlier test.
            Assets.MainAssetBundle = null;
            string log = Start();
            Assert.NotNull(Assets.MainAssetBundle);
            Assert.Equal(typeof(MRHG_MDL), ModelReplacementAPI.RegisteredSuits["Heavy Gunner"]);
            Assert.Equal(typeof(MRHK_MDL), ModelReplacementAPI.RegisteredSuits["Heavy King"]);
            Assert.Equal(typeof(MRHM_MDL), ModelReplacementAPI.RegisteredSuits["Heavy Magician"]);
            Assert.Equal(typeof(MRHS_MDL), ModelReplacementAPI.RegisteredSuits["Heavy Shinobi"]);
            Assert.Equal(typeof(MRHR_MDL), ModelReplacementAPI.RegisteredSuits["Heavy Rider"]);
            Assert.Equal("SonicModels.hbhBundle" + Environment.NewLine + "Plugin hbh is loaded!" + Environment.NewLine, log);
        }
        [Fact]
        public void EachSuitBodyLoadsItsModel()
        {
            // Suit registrations are static and filled by the plug-in's Awake, so this test
            // registers them again itself.
            Start();
            string[,] models = { { "Heavy Gunner", "HG_mdl" }, { "Heavy King", "HK_mdl" }, { "Heavy Magician", "HM_mdl" }, { "Heavy Shinobi", "HS_mdl" }, { "Heavy Rider", "HR_mdl" } };
            for (int i = 0; i < models.GetLength(0); i++)
            {
                BodyReplacementBase body = (BodyReplacementBase)Activator.CreateInstance(ModelReplacementAPI.RegisteredSuits[models[i, 0]]);
                // Awake sets replacementModel from the body's LoadAssetsAndReturnModel; the stub
                // bundle names each returned asset after the requested name.
                SendAwake(body);
                Assert.Equal(models[i, 1], body.replacementModel.name);
            }
        }
        [Fact]
        public void PopulateAssetsAgainKeepsTheBundle()
        {
            Assets.PopulateAssets();
            UnityEngine.AssetBundle bundle = Assets.MainAssetBundle;
            Assets.PopulateAssets();
            Assert.Same(bundle, Assets.MainAssetBundle);
        }
    }
}
