/*
 * Looks up localized text by key from the "localization" config table and loads that table into a
 * name-keyed dictionary the first time it is used. GetSentence calls InitData on every lookup.
 * InitData does nothing until the config is loaded, and it fills the dictionary only once.
 * GetSentence then reads the text through GetContent and follows one level of "@" redirection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Civil.Data.Localization
{
	public class LocalizationManager : IDispose
	{
        private bool isRunInitData=false;

		private Dictionary<string, LocalizationData> _sentences = new Dictionary<string, LocalizationData>();

        private static Logger logger = LoggerFactory.Instance.GetLogger(typeof(LocalizationManager));

		public string GetSentence(string name)
		{
            InitData();
            // Until the config is loaded, every key is logged and returned unchanged, even a null
            // or empty one, instead of throwing.
            if(!isRunInitData)
            {
                logger.Error("未初始化表时的所获取的key:\"" + name + "\"");
                return name;
            }

			if(string.IsNullOrEmpty(name))
			{
				throw new Exception("try to get sentence failed, name is empty");
			}

			string content = null;
			bool success = false;
			if(_sentences.ContainsKey(name))
			{
				content = GetContent(name);
				int result = content.IndexOf("@");
				// Content that starts with "@" names another key: if "a" holds "@b", the text of
				// "b" is returned. Only one hop is followed, and a missing target falls through to
				// the exception below.
				if(result != 0) {
					success = true;
				} else {
					string tempname = content.Substring(1);
					if(_sentences.ContainsKey(tempname)) {
						content = GetContent(tempname);
						success = true;
					}
				}
			}
			
			if(success)
			{
				return content;
			}
			throw new Exception("there is no such name in localiztion file, name:" + name);
		}
		
		private string GetLanguageType()
		{
			return "ch";
		}

        /// <summary>
        /// 根据ｋｅｙ和语言类型　返回文本
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
		private string GetContent(string name)
		{
			string language = GetLanguageType();
            if (language != "ch")
			{
                return string.Empty;
            }

            return _sentences[name].content;
		}


        /// <summary>
        /// 对配置表的初始化
        /// </summary>
        public void InitData() {
            if (isRunInitData) {
                return;
            }

            if (! DATA.IsConfigLoaded("localization"))
            {
                return;
            }

            object obj = DATA.GetItemsByFilename("localization");
            // The flag is set before the loop so a duplicate can clear it again. The next call
            // then clears the partly filled dictionary and rebuilds it.
            isRunInitData = true;
            _sentences.Clear();
            Dictionary<int, object> dic = (Dictionary<int, object>)obj;
            foreach (KeyValuePair<int, object> kvp  in dic)
            {
                LocalizationData item = (LocalizationData)kvp.Value;
                if (!_sentences.ContainsKey(item.name))
                {
                    _sentences.Add(item.name, item);
                }
                else
                {
                    isRunInitData = false;
                    Debug.LogError("name:" + item.name + ", there are two or more in localization file");
                    throw new Exception("name:" + item.name + ", there are two or more in localization file");
                }
            }
        }

        public void Dispose(bool gc = false) {
        }
    }
}
