/*
 * Supplies the "HR_mdl" prefab from the shared bundle as a body replacement model.
 */
using ModelReplacement;
using UnityEngine;
namespace SonicModels
{
    public class MRHR_MDL : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            return Assets.MainAssetBundle.LoadAsset<GameObject>("HR_mdl");
        }
    }
}
