/*
 * Caches parsed troop records by id and looks up raw troop rows by card id. Initialize must run
 * before GetTroopData, because the cache dictionary is only created there. Dispose empties the
 * cache.
 */
using Civil.Const;
using System.Collections.Generic;

namespace Civil.Data.Troop
{
    public class TroopsDataMng:IDispose
    {
        private Dictionary<int, TroopVO> troopsData;
        public TroopsDataMng()
        {
        } 

        public TroopVO GetTroopData(int id)
        {
            // Lazy load: the first request for an id parses its config row, and later calls with
            // the same id get that same cached instance.
            if (!troopsData.ContainsKey(id))
            {
                TroopVO flow = new TroopVO();
                troopsData[id] = flow;
                flow.Parse((TroopData)DATA.GetItemInFileById("troop", id));
                return flow;
            }
            return troopsData[id];
        }

        public TroopData GetTroopByCardId(int id)
        {
            var data = DATA.GetItemsByFilename("troop") as Dictionary<int, object>;

            foreach (var item in data)
            {
                int cardId;
                var str = ((TroopData)item.Value).card_id;
                // card_id is stored as a string, so rows whose card_id does not parse as an
                // integer are skipped.
                if (int.TryParse(str, out cardId) && cardId == id)
                {
                    return ((TroopData)item.Value);
                }
            }

            // When no row matches, the method returns a new empty TroopData instead of null.
            return new TroopData();
        }

        public override void Initialize()
        {
            troopsData = new Dictionary<int, TroopVO>();
        }

        public override void Dispose(bool gc = false)
        {
            troopsData.Clear();
        }
    }
}
