/*
 * Caches system attribute values by attribute key as sent by the server and announces them through
 * Messenger events. GetPropByKey broadcasts a notify with the key when anything is cached;
 * otherwise it asks for a remote load once, guarded by loading. Parse stores the values and
 * broadcasts a notify with key 0. Only Dispose resets loading.
 */
namespace Civil.Data.Sys
{
    using Civil;
    using System;
    using System.Collections.Generic;

    public class SysProps : IDispose
    {
        private bool loading;
        private Dictionary<int, int> props = new Dictionary<int, int>();

        public void Dispose(bool gc = false)
        {
            this.props.Clear();
            this.loading = false;
        }

        public void GetPropByKey(int key, Action<SysProps> handler = null)
        {
            if (this.props.Count > 0)
            {
                Messenger.Broadcast(GameEvent.ge_sys_props_notify.ToString(), key, this);
            }
            else if (!this.loading)
            {
                this.loading = true;
                Messenger.Broadcast(GameEvent.ge_sys_props_remote.ToString());
            }
        }

        public void Parse(C2001_GC_PLAYER_SYSTEM_ATTR data)
        {
            int length = data.systemAttrList.Length;
            for (int i = 0; i < length; i++)
            {
                listSystemAttrs attrs = data.systemAttrList[i];
                short attrKey = attrs.attrKey;
                int attrValue = attrs.attrValue;
                // The indexer overwrites a repeated key, so its last value wins.
                this.props[attrKey] = attrValue;
            }
            Messenger.Broadcast(GameEvent.ge_sys_props_notify.ToString(), 0, this);
        }
    }
}
