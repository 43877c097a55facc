// Stand-in for the model replacement API plug-in (meow.ModelReplacementAPI), which no registry
// serves: only the members this plug-in calls, and the lookup its host makes.
using System;
using System.Collections.Generic;
using UnityEngine;
namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        // Keyed by the exact suit name, as the game matches it.
        public static readonly Dictionary<string, Type> RegisteredSuits = new Dictionary<string, Type>();
        public static void RegisterSuitModelReplacement(string suitName, Type bodyType)
        {
            ModelReplacementAPI.RegisteredSuits[suitName] = bodyType;
        }
    }
    public abstract class BodyReplacementBase : MonoBehaviour
    {
        public GameObject replacementModel;
        // Unity sends Awake when the body is put on a player.
        protected void Awake()
        {
            this.replacementModel = this.LoadAssetsAndReturnModel();
        }
        protected abstract GameObject LoadAssetsAndReturnModel();
    }
}
