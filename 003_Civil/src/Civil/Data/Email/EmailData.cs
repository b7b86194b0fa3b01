/*
 * Holds one mail entry built from a server message. Both ReceiveAndUpdate overloads fill the same
 * fields in the same way, one from a mail-list entry and one from a pushed mail. When the message
 * has a positive template id, the title, body and sender come from the "mail_tip" table, and the
 * body's placeholders are resolved from the message's text parameter map. Otherwise those fields
 * are copied straight from the message. SendDate and RemainDay compute display values from the
 * stored millisecond timestamp, counted from 1970-01-01.
 */
using System;
using System.Collections.Generic;

namespace Civil.Data.Email
{
    public class EmailData
    {
        public EmailData()
        {
            this.Goods = new List<EmailGoodsData>();
        }

        /// <summary>
        /// 邮件Guid
        /// </summary>
        public long Guid { get; private set; }

        /// <summary>
        /// 邮件主题
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// 邮件状态
        /// </summary>
        public EmailState State { get; set; }

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string Content { get; private set; }

        /// <summary>
        /// 发送时毫秒数
        /// </summary>
        public long MillisecondDate { get; private set; }

        /// <summary>
        /// 发送日期，显示用，格式化成字符串的Date格式
        /// </summary>
        public string SendDate
        {
            get
            {
                DateTime time = new DateTime(1970, 1, 1);
                // DateTime ticks are 100 ns units, so milliseconds × 10000 gives ticks. For
                // example, 86,400,000 ms lands on 1970-01-02. No time zone conversion is applied.
                long timeTricks = time.Ticks +this.MillisecondDate * 10000;
                // The format pattern comes from a localization key and is applied with invariant
                // culture, so month and day names do not follow the device locale.
                return new DateTime(timeTricks).ToString(LS.Str("file_cs_EmailVO_0"), System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }
        }

        /// <summary>
        /// 发送至今的天数，显示用
        /// </summary>
        public int RemainDay
        {
            get
            {
                DateTime time = new DateTime(1970, 1, 1);
                long timeTricks = time.Ticks + this.MillisecondDate * 10000;
                long timeNow = DateTime.Now.Ticks;
                long remain = timeNow - timeTricks;
                // The tick difference is divided by the ticks in 24 hours built from
                // GameUtils.Hour2MillionSecond. Integer division truncates, so 47 hours counts as
                // 1 day. DateTime.Now is local time while the stored origin is unconverted.
                return (int)(remain / (10000 * GameUtils.Hour2MillionSecond * 24));
            }
        }

        /// <summary>
        /// 附件奖励列表
        /// </summary>
        public List<EmailGoodsData> Goods { get; private set; }

        /// <summary>
        /// 发送人
        /// </summary>
        public string Addresser { get; private set; }

        /// <summary>
        /// 从excel里获取ModelId对应的数据
        /// </summary>
        /// <returns></returns>
        private Mail_tipData GetMailData(int modelId)
        {
            Dictionary<int, object> dictionaryMapInfo = DATA.GetItemsByFilename("mail_tip") as Dictionary<int, object>;
            // The indexer throws KeyNotFoundException for a modelId missing from the table. If the
            // table is not a Dictionary<int, object>, `as` yields null and the indexer throws.
            return (Mail_tipData)dictionaryMapInfo[modelId];
        }

        /// <summary>
        /// 首次接收邮件信息或更新邮件信息
        /// </summary>
        /// <param name="data"></param>
        public void ReceiveAndUpdate(listEmail data)
        {
            this.Guid = data.id;
            // Zero or negative modelId means the mail carries its own title, content and sender.
            if (data.modelId > 0)
            {
                Mail_tipData mailTipData = GetMailData(data.modelId);
                this.Title = mailTipData.title;
                this.Content = GameTextResolve.TextParseKey(LS.StrWithCharp(mailTipData.content), data.textParamsMap);
                this.Addresser = mailTipData.signature;
            }
            else
            {
                this.Title = data.title;
                this.Content = data.content;
                this.Addresser = data.from;
            }
            // The raw state number is cast to EmailState with no range check.
            this.State = (EmailState)data.state;
            this.MillisecondDate = data.date;
            // Goods is appended to and never cleared here, so a second call on the same object
            // keeps the earlier attachments as well.
            foreach (listGoods dataGoods in data.goodsList)
            {
                EmailGoodsData emailGoodsData = new EmailGoodsData();
                emailGoodsData.ReceiveAndUpdate(dataGoods);
                this.Goods.Add(emailGoodsData);
            }
        }
        
        /// <summary>
        /// Mirrors the list-entry overload field for field; a change to one needs the same change
        /// in the other.
        /// </summary>
        public void ReceiveAndUpdate(C2029_GC_EMAIL_PUSH data)
        {
            this.Guid = data.id;
            if (data.modelId > 0)
            {
                Mail_tipData mailTipData = GetMailData(data.modelId);
                this.Title = mailTipData.title;
                this.Content = GameTextResolve.TextParseKey(LS.StrWithCharp(mailTipData.content), data.textParamsMap);
                this.Addresser = mailTipData.signature;
            }
            else
            {
                this.Title = data.title;
                this.Content = data.content;
                this.Addresser = data.from;
            }
            this.State = (EmailState)data.state;
            this.MillisecondDate = data.date;
            foreach (listGoods dataGoods in data.goodsList)
            {
                EmailGoodsData emailGoodsData = new EmailGoodsData();
                emailGoodsData.ReceiveAndUpdate(dataGoods);
                this.Goods.Add(emailGoodsData);
            }
        }
    }
}
