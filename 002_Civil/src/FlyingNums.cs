/*
 * Shows one floating combat number or label. Each Show variant that displays something clears the
 * previous sprites and clones the child sprite template once per glyph or label. It lays the
 * clones out in a row by alignment and plays alpha, position and scale tweens together. When the
 * scale tween finishes, the object is handed back to NumsFactory. Hide deactivates it and
 * broadcasts that it was hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


    public class FlyingNums : MonoBehaviour
    {
        
        GameObject sprite;
        TweenAlpha ta;
        TweenPosition tp;
        TweenScale ts;

        private enum NumberType
        {
            BLOOD,
            POISON,
            CRITICAL,
        } 

        /// <summary>
        /// Clones for the current display, in left-to-right order; clearTextureFont destroys and
        /// clears them.
        /// </summary>
        List<GameObject> textureList = new List<GameObject>();

        private enum TextureFontLayer
        {
            RIGHT,
            LEFT,
            CENTEN
        }

        static Dictionary<string, int> nt;

        void Awake()
        {
            sprite = transform.FindChild("Sprite1").gameObject;
            
            ta = gameObject.GetComponent<TweenAlpha>() as TweenAlpha;
            tp = gameObject.GetComponent<TweenPosition>() as TweenPosition;
            ts = gameObject.GetComponent<TweenScale>() as TweenScale;
        }

        /// <summary>
        /// The string must parse as an int. Positive values are right-aligned and zero or negative
        /// values left-aligned. The HASTEN skill type switches to the poison digit set.
        /// </summary>
        public void Show(string value, int stype)
        {
            int hp = int.Parse(value);

            TextureFontLayer tfl = hp > 0 ? TextureFontLayer.RIGHT : TextureFontLayer.LEFT;

            clearTextureFont();

            numTexture(hp, stype == (int)SkillType.HASTEN ? NumberType.POISON : NumberType.BLOOD);

            updateTextureFontLayer(tfl);

            playTextureFontAnimation(tfl);

        }

        public void Hide()
        {
            gameObject.SetActive(false);
            Messenger.Broadcast<FlyingNums>("hide_hp_effect", this);
        }

        /// <summary>
        /// Bit 2 of the flags marks a critical hit and bit 1 a block. Each adds its label sprite
        /// ahead of the digits; the critical label appears only when the amount is nonzero.
        /// </summary>
        internal void Show(int arg2, byte arg3)
        {
            bool critical = (arg3 & 2) > 0;
            bool back = (arg3 & 1) > 0;
            clearTextureFont();

            if (critical && arg2 != 0)
            {
                addTextureFont("baoji");
            }

            if (back)
            {
                addTextureFont("gedang");
            }

            // Labelled hits are centred. Otherwise the amount is negated for display, so 150 shows
            // as -150 left-aligned and -30 shows as +30 right-aligned.
            TextureFontLayer tfl = (critical || back) ? TextureFontLayer.CENTEN : -arg2 > 0 ? TextureFontLayer.RIGHT : TextureFontLayer.LEFT;
            numTexture(-arg2, critical ? NumberType.CRITICAL : NumberType.BLOOD);

            updateTextureFontLayer(tfl);

            playTextureFontAnimation(tfl);
        }

        /// <summary>
        /// Shows a stat change. The key picks a label whose -A or -B variant, and the sprite added
        /// after it, depend on whether the amount is above zero. An unknown key returns before
        /// clearing, so the previous display stays.
        /// </summary>
        internal void Show(float arg2, string arg3)
        {
            string str = null;
            switch (arg3)
            {
                case "atk": str = "gongji"; break;
                case "as": str = "gongsu"; break;
                case "sd": str = "gongju"; break;
                case "crit": str = "baoji"; break;
                case "cthm": str = "baoshang"; break;
                case "bk": str = "gedan"; break;
                case "dg": str = "shanbi"; break;
            }

            if (str == null)
                return;

            clearTextureFont();
            addTextureFont(str + (arg2 > 0 ? "-A" : "-B"));
            addTextureFont(arg2 > 0 ? "zhengjia" : "jianshao");

            updateTextureFontLayer(TextureFontLayer.CENTEN);
            playTextureFontAnimation(TextureFontLayer.CENTEN);
        }

        /// <summary>
        /// Centred displays last 1.8 s and others 1.0 s, for all three tweens.
        /// </summary>
        void playTextureFontAnimation(TextureFontLayer type)
        {
            float time = type == TextureFontLayer.CENTEN ? 1.8f : 1.0f;

            ta.ResetToBeginning();
            ta.duration = time; 
            ta.PlayForward();
            
            tp.ResetToBeginning();
            // The target x is 0 when centred, 20 to 29 when left-aligned and -50 to -31 when
            // right-aligned; y is 20 to 79. The upper ends are one below the second argument
            // because the int form of Random.Range excludes its maximum.
            tp.to = new Vector3(type == TextureFontLayer.CENTEN ? 0 : type == TextureFontLayer.LEFT ? UnityEngine.Random.Range(20, 30) : UnityEngine.Random.Range(-50,-30), UnityEngine.Random.Range(20, 80), 0f);
            tp.duration = time;
            tp.PlayForward();

            ts.ResetToBeginning();
            ts.duration = time;
            // Only the scale tween reports completion, which returns this object to the factory.
            ts.SetOnFinished(() =>
            {
                Civil.Modules.Battle.Mng.NumsFactory.Instance.AddToFactory(this);
            });

            ts.PlayForward();
        }

        /// <summary>
        /// Only status 5 has a label; every other value returns before clearing.
        /// </summary>
        internal void ShowStatus(byte val)
        {
            string name = string.Empty;
            switch (val)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    name = "zhongdu";
                    break;
                case 6:
                    break;
            }

            if (name.Length == 0)
                return;

            clearTextureFont();
            addTextureFont(name);

            updateTextureFontLayer(TextureFontLayer.CENTEN);
            playTextureFontAnimation(TextureFontLayer.CENTEN);
        }

        /// <summary>
        /// Zero draws nothing. Each character of the signed number becomes one sprite from the set
        /// chosen by type. For example, -42 as BLOOD gives the damage-prefix sprites for '-', '4'
        /// and '2', while a positive amount uses the heal prefix.
        /// </summary>
        void numTexture(int hp, NumberType type)
        {
            if (hp == 0)
                return;
            
            // Only positives need an explicit sign, since a negative int's text already starts
            // with '-'.
            string value = (hp > 0 ? "+" : string.Empty) + hp;

            string name;
            switch (type)
            {
                case NumberType.BLOOD: name = hp > 0 ? "zhiliao-" : "gongji-"; break;
                case NumberType.CRITICAL: name = "baoji-"; break;
                case NumberType.POISON: name = "zhongdu-"; break;
                default:
                    return;
            }

            char[] chars = value.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                switch (chars[i])
                {
                    case '+':
                    case '-':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        addTextureFont(name + chars[i]);
                        break;
                }
            }
        }

        /// <summary>
        /// Null or empty names are ignored. The clone is parented here, activated, reset to unit
        /// scale and zero position, and sized to its sprite.
        /// </summary>
        void addTextureFont(string name)
        {
            if (name == null || string.Empty.Equals(name))
                return;
            
            GameObject hpt = UnityEngine.Object.Instantiate(sprite) as GameObject;
            hpt.transform.parent = transform;
            hpt.SetActive(true);
            hpt.transform.localScale = Vector3.one;
            hpt.transform.localPosition = Vector3.zero;
            textureList.Add(hpt);

            UISprite us = hpt.GetComponent<UISprite>() as UISprite;
            us.spriteName = name;
            us.MakePixelPerfect();
        }

        /// <summary>
        /// The total width is the sprite widths plus 30. Centre starts at minus half of it, left at
        /// 0 and right at minus all of it, and each sprite sits at its left edge plus half its
        /// width. With two sprites 20 wide the total is 70, so right alignment places them at -60
        /// and -40 and centring at -25 and -5.
        /// </summary>
        void updateTextureFontLayer(TextureFontLayer tfl)
        {
            float totalWidth = 0;

            for (int i = 0; i < textureList.Count; i++)
            {
                GameObject go = textureList[i];
                UISprite us = go.GetComponent<UISprite>() as UISprite;
                us.MakePixelPerfect();
                totalWidth += us.width;
            }

            float originX = 0;

            totalWidth += 30;
            switch (tfl)
            {
                case TextureFontLayer.CENTEN: originX = -(totalWidth/2); break;
                case TextureFontLayer.LEFT: originX = 0 ; break;
                case TextureFontLayer.RIGHT: originX = -totalWidth; break;
            }

            for (int i = 0; i < textureList.Count; i++)
            {
                GameObject go = textureList[i];
                UISprite us = go.GetComponent<UISprite>() as UISprite;
                us.MakePixelPerfect();
                us.width = us.width;
                us.height = us.height;

                go.transform.localPosition = new Vector3(originX +us.width / 2, 0, 0);
                originX += us.width;
            }
        }

        /// <summary>
        /// Destroys every clone and empties the list, so the next display starts from nothing.
        /// </summary>
        void clearTextureFont()
        {

            for (int i = textureList.Count - 1; i >= 0; i--)
            {
                GameObject go = textureList[i];
                UnityEngine.Object.Destroy(go);
            }
            textureList.Clear();
        }
    }
