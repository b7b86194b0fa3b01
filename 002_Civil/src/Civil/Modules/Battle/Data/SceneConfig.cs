/*
 * Reads per-scene settings from the XML asset at "Data/config/" plus the scene id. From the "path"
 * element it takes the diagonal flag. From the "camera" element it takes the lock flag, four
 * integer bounds and an id-to-value table from its children. Children with any other tag are
 * skipped.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Security;
using Civil.Modules.Battle.Data;

namespace Civil.Modules.Battle.Data
{
	public class SceneConfig
    {
        public bool diagonal;

        public bool cameraLock;
        public int top;
        public int buttom;
        public int left;
        public int right;

        public Dictionary<int, string> cameraList = new Dictionary<int, string>();

		public SceneConfig ()
        {
        }

        public void Load(int sceneId)
        {
            // For example, scene id 3 loads "Data/config/3".
            SecurityElement element = GameTool.LoadXmlAsset("Data/config/" + sceneId);
            for (int i = 0; i < element.Children.Count; i++)
            {
                SecurityElement child = (SecurityElement)element.Children[i];
                if (child.Tag == "path")
                {
                    // Only the exact string "true" sets the flag; any other value or a missing
                    // attribute gives false.
                    this.diagonal = child.Attribute("diagonal") == "true" ? true : false;
                }
                else if (child.Tag == "camera")
                {
                    this.cameraLock = child.Attribute("lock") == "true" ? true : false;
                    // int.Parse throws on a missing or non-numeric bound, which ends Load part way
                    // through.
                    this.top = int.Parse(child.Attribute("top"));
                    this.buttom = int.Parse(child.Attribute("buttom"));
                    this.right = int.Parse(child.Attribute("right"));
                    this.left = int.Parse(child.Attribute("left"));

                    for (int j = 0; j < child.Children.Count; j++)
                    {
                        SecurityElement cameraChild = (SecurityElement)child.Children[j];
                        int id = int.Parse(cameraChild.Attribute("id"));
                        // cameraList is never cleared, so a repeated id, or a second Load on the
                        // same instance, makes Dictionary.Add throw.
                        this.cameraList.Add(id, cameraChild.Attribute("value"));
                    }
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
