/*
 * Keeps the client mailbox keyed by mail Guid, with a total Count kept separately. Initialize
 * creates the dictionary and must run first. The list message adds mails not yet held without
 * changing Count, and the count message overwrites Count. Deletions and pushes adjust both the
 * mailbox and Count. A push that takes the mailbox over GameUtils.EmailNumberUpperLimit evicts the
 * mail with the earliest send time.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Civil.Data.Email
{
    public class EmailManager:IDispose
    {
        private Dictionary<long, EmailData> emails;
        /// <summary>
        /// 总邮件数
        /// </summary>
        public int Count { get; set; }

        public override void Initialize()
        {
            this.emails = new Dictionary<long, EmailData>();
        }

        /// <summary>
        /// 判断是否有未读邮件
        /// </summary>
        public bool HasUnread
        {
            get
            {
                foreach (KeyValuePair<long, EmailData> kvp in emails)
                {
                    if (kvp.Value.State == EmailState.Unread)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 接受总邮件数
        /// </summary>
        /// <param name="data"></param>
        public void ReceiveCountOnly(C2029_GC_EMAIL_NUM data)
        {
            this.Count = data.num;
        }

        /// <summary>
        /// 接受邮件列表
        /// </summary>
        /// <param name="data"></param>
        public void ReceiveAll(C2029_GC_EMAIL_LIST data)
        {
            // An id already held is skipped, and the existing entry is not refreshed with the new
            // data.
            foreach (listEmail listEmailData in data.emailList)
            {
                EmailData emailData = new EmailData();
                emailData.ReceiveAndUpdate(listEmailData);
                if (!this.emails.ContainsKey(emailData.Guid))
                {
                    this.emails.Add(emailData.Guid, emailData);
                }
            }
        }

        /// <summary>
        /// 删除或标记已读的邮件
        /// </summary>
        /// <param name="data"></param>
        public void ReceiveDeleteEmail(C2029_GC_EMAIL_DELETE data)
        {
            long deleteGuid = data.id;
            if (!this.emails.ContainsKey(deleteGuid))
            {
                UnityEngine.Debug.LogError("错误：要删除的邮件不存在啊不存在,邮件id：" + deleteGuid);
                return;
            }
            // State 2 removes the mail and lowers Count. Any other state keeps the mail and sets
            // it to MarkRead.
            if (data.state == 2)
            {
                UnityEngine.Debug.Log("删除邮件id:" + deleteGuid);
                this.emails.Remove(deleteGuid);
                this.Count--;
            }else 
            {
                this.emails[deleteGuid].State = EmailState.MarkRead;
            }
        }

        /// <summary>
        /// 收到推送的新邮件时
        /// </summary>
        /// <param name="data"></param>
        public long ReceivePushEmail(C2029_GC_EMAIL_PUSH data)
        {
            EmailData emailData = new EmailData();
            emailData.ReceiveAndUpdate(data);
            UnityEngine.Debug.Log("接收到邮件推送，邮件id为" + emailData.Guid);
            // A push whose Guid is already held is discarded, leaving the stored entry and Count
            // unchanged.
            if (!this.emails.ContainsKey(emailData.Guid))
            {
                this.emails.Add(emailData.Guid, emailData);
                this.Count++;
            }
            // Only one mail is evicted per push. Strict < keeps the first of equal dates in
            // enumeration order. The evicted mail can be the one just pushed if its date is the
            // oldest.
            if (this.emails.Count > GameUtils.EmailNumberUpperLimit)
            {
                long minId = -1;
                long minDate = long.MaxValue;
                foreach (KeyValuePair<long, EmailData> kvp in this.emails)
                {
                    EmailData iterationData = kvp.Value;
                    if (iterationData.MillisecondDate < minDate)
                    {
                        minId = iterationData.Guid;
                        minDate = iterationData.MillisecondDate;
                    }
                }
                if (this.emails.ContainsKey(minId))
                {
                    this.emails.Remove(minId);
                    this.Count--;
                    return minId;//移除一封邮件，返回这封邮件
                }
                else
                {
                    UnityEngine.Debug.LogError("错误：要移除的邮件id不存在");
                }
            }
            // The return value is the evicted Guid, or -1 when nothing was removed.
            return -1;//没有执行移除操作
        }

        /// <summary>
        /// 获取邮件List
        /// </summary>
        /// <returns></returns>
        public List<EmailData> GetEmails()
        {
           // Order follows dictionary enumeration, not send date.
           return this.emails.Select(email => email.Value).ToList();
        }

        public EmailData GetEmailById(long id)
        {
            // Returns null for an unknown id instead of throwing.
            if (this.emails.ContainsKey(id))
            {
                return this.emails[id];
            }
          return  null;
        }
        /// <summary>
        /// Only the mails are cleared; Count keeps its value.
        /// </summary>
        public override void Dispose(bool gc=false)
        {
            this.emails.Clear();
        }
    }



}
