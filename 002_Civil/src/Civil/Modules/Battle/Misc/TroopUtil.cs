/*
 * Maps animation states to the action names agreed with the server, and retextures a model's parts
 * from an XML skin table. getTroopConfig loads that table once into a static field and returns the
 * entry whose id matches. ChangeToBlueColor then applies each texture that entry lists.
 */
using Civil.Const;
using System.Security;
using UnityEngine;

namespace Civil.Modules.Battle.Misc
{
    public class TroopUtil
    {

        static SecurityElement skinsConfig;

        /// <summary>
        /// 和服务器约定的动作playName
        /// </summary>
        /// <param name="state"></param>
        /// <returns>playName</returns>
        public static string AnimName(AnimState state)
        {
            // Death1 and Death2 share "Death", Run1 sends "Run", and every unlisted state falls
            // back to "Idea1".
            switch (state)
            { 
                case AnimState.Attack1:                  
                    return "Attack1";                  
                case AnimState.Attack2:
                    return "Attack2";                    
                case AnimState.Skill:
                    return "Skill";                   
                case AnimState.Run1:
                    return "Run";                   
                case AnimState.Death1:                  
                case AnimState.Death2:                  
                    return "Death";                 
                case AnimState.Cheer:                   
                    return "Cheer";                  
                case AnimState.Appear:
                    return "Appear";
                default:
                    return "Idea1";                
            }
        }

        public static void ChangeToBlueColor(GameObject go, string modelName)
        {
            SecurityElement data = getTroopConfig(modelName);

            if (data != null)
            {
                var list = data.Children;
                for (int i = 0; i < list.Count; ++i)
                {
                    System.Security.SecurityElement item = (System.Security.SecurityElement)list[i];
                    // Each child names a transform path under go, a material index and a skin
                    // texture; the SkinnedMeshRenderer is used when present, otherwise the
                    // MeshRenderer on the same child.
                    SkinnedMeshRenderer smr = go.transform.FindChild(item.Attributes["path"].ToString()).GetComponent<SkinnedMeshRenderer>();
                    int index = int.Parse(item.Attributes["index"].ToString());
                    if (smr == null)
                    {

                        MeshRenderer mr = go.transform.FindChild(item.Attributes["path"].ToString()).GetComponent<MeshRenderer>();
                        // Textures resolve under "Models/texture/" plus the skin attribute.
                        MatTexProxy.SetTex(mr, index, "Models/texture/" + item.Attributes["skin"].ToString());
                    }
                    else
                    {
                        MatTexProxy.SetTex(smr, index, "Models/texture/" + item.Attributes["skin"].ToString());
                    }
                }
            }
        }

        private static SecurityElement getTroopConfig(string troopBaseId)
        {
            // Loaded on the first call only; later calls reuse the cached element.
            if (skinsConfig == null) {

                skinsConfig = GameTool.LoadXmlAsset("Config/modelSkins");
            
            }

            // Linear scan returning the first child whose id equals the argument, or null when
            // none does, in which case ChangeToBlueColor changes nothing.
            for (int i = 0; i < skinsConfig.Children.Count; i++)
            {
                System.Security.SecurityElement item = (System.Security.SecurityElement)skinsConfig.Children[i];
                if (item.Attributes["id"].ToString() == troopBaseId)
                {
                    return item;
                }
            }
            return null;

        }
    }
}
