/*
 * Attachment entry of a mail. ReceiveAndUpdate copies the goods id and count from a goods-list
 * message, overwriting earlier values, and EmailData builds one per attachment.
 */
namespace Civil.Data.Email
{
    public class EmailGoodsData
    {
        public EmailGoodsData()
        {

        }

        /// <summary>
        /// 物品数据库id
        /// </summary>
        public int ModelId { get; private set; }

        /// <summary>
        /// 物品数量
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// 接收附件数据或更新附件数据
        /// </summary>
        /// <param name="data"></param>
        public void ReceiveAndUpdate(listGoods data)
        {
            this.ModelId = data.goodsId;
            this.Count = data.num;
        }

    }
}
