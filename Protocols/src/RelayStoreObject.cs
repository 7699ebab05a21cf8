/*
 * Fills one store entry: the reward's name and icon come from the mail data of the store's first
 * mail id, followed by the price and the purchase-limit text. The buy button shows a confirm
 * popup, then runs either a platform payment or a shop-buy request. An entry tied to a previous
 * store stays locked until that store's purchase count reaches its limit. While enabled, the entry
 * listens for RelayStoreObjectUpdate, which each successful purchase triggers, so every enabled
 * entry redraws from its stored arguments.
 */
using UnityEngine;
using UnityEngine.UI;
using TinyJSON;
using System;

public class RelayStoreObject : MonoBehaviour
{
    void OnEnable()
    {
        Singleton<EventListner>.instance.RegisterListner("RelayStoreObjectUpdate", RelayStoreObjectUpdate);
    }

    void OnDisable()
    {
        Singleton<EventListner>.instance.RemoveEvent("RelayStoreObjectUpdate",RelayStoreObjectUpdate); 
    }
    
    /// <summary>
    /// Reuses the arguments of the last Init, so Init must have run before the event fires.
    /// </summary>
    private void RelayStoreObjectUpdate(object obj)
    {
        Init(PrevStoreid, StoreData.storeId, isEnd);
    }
    
    StoreLowData.DataInfo StoreData;
    bool isEnd = false;
    uint PrevStoreid = 0;
    bool isLock = false;
    bool BuyReady = false;
    public void Init(uint _PrevStoreid, uint Storeid , bool End = false)
    {
        BuyReady = false;
        isLock = false;
        PrevStoreid = _PrevStoreid;
        isEnd = End;
        StoreData = LowDataMgr.GetStoreData(Storeid);
        // mailId[0] must parse as a UInt16, or Init throws.
        MailLowData.DataInfo mailData = LowDataMgr.GetMailData(UInt16.Parse(StoreData.mailId[0]));
        switch(mailData.rewardType)
        {
            case ((ushort)EmailItemType.Gold):
                transform.Find("ItemName").GetComponent<UILabel>().text = LowDataMgr.GetLocale(950).title;
                transform.Find("ItemIcon").GetComponent<UISprite>().spriteName = "n_icon_gold";
                transform.Find("ItemIcon").GetComponent<UISprite>().MakePixelPerfect();
                break;
            case ((ushort)EmailItemType.Ruby):
                transform.Find("ItemName").GetComponent<UILabel>().text = LowDataMgr.GetLocale(951).title;
                transform.Find("ItemIcon").GetComponent<UISprite>().spriteName = "n_icon_ruby";
                transform.Find("ItemIcon").GetComponent<UISprite>().MakePixelPerfect();
                break;
            case ((ushort)EmailItemType.FreeRuby):
                transform.Find("ItemName").GetComponent<UILabel>().text = LowDataMgr.GetLocale(954).title;
                transform.Find("ItemIcon").GetComponent<UISprite>().spriteName = "n_icon_ruby2";
                transform.Find("ItemIcon").GetComponent<UISprite>().MakePixelPerfect();
                break;
            case ((ushort)EmailItemType.Flower):
            case ((ushort)EmailItemType.HeroTicketRare):
            case ((ushort)EmailItemType.HeroTicketNormal):
            case ((ushort)EmailItemType.WpnTicketRare):
            case ((ushort)EmailItemType.ItemExpert):
            case ((ushort)EmailItemType.ItemWatch):
                // If the item is missing, the name label keeps its previous text, and only the
                // amount suffix below is added to it.
                ItemLowData.DataInfo itemData = LowDataMgr.GetItemLowdata(mailData.itemLink);
                if (itemData == null)
                {
                    break;
                }

                transform.Find("ItemName").GetComponent<UILabel>().text = LowDataMgr.GetLocale(LowDataMgr.GetItemLowdata(mailData.itemLink).stringId).title;
                transform.Find("ItemIcon").GetComponent<UISprite>().spriteName = itemData.icon;
                transform.Find("ItemIcon").GetComponent<UISprite>().MakePixelPerfect();
                break;
            case ((ushort)EmailItemType.Energy):
                transform.Find("ItemName").GetComponent<UILabel>().text = LowDataMgr.GetLocale(952).title;
                transform.Find("ItemIcon").GetComponent<UISprite>().spriteName = "n_energy";
                transform.Find("ItemIcon").GetComponent<UISprite>().MakePixelPerfect();
                break;
        }
        // Appends the comma-grouped reward amount to whatever name the switch set.
        transform.Find("ItemName").GetComponent<UILabel>().text = transform.Find("ItemName").GetComponent<UILabel>().text + " x" + UIHelper.GetCommaStr(mailData.value);
        transform.Find("BuyButton").Find("ValueLabel").GetComponent<UILabel>().text = LowDataMgr.CashShowCostByLang(Storeid);

        // With no previous store, the limit group keeps its current active state. For a previous
        // store with preLimit 2 and buy_cnt 1, the check 2 <= 1 fails, so the group shows and this
        // entry is locked.
        if (PrevStoreid != 0)
        {
            StoreLowData.DataInfo LowdataStore = LowDataMgr.GetStoreData(PrevStoreid);
            NetData.ShopData srvData = Immortal<NetData>.instance.GetShopData(PrevStoreid);
            if (srvData != null && LowdataStore.preLimit <= srvData.buy_cnt)
            {
                transform.Find("LimitGroup").gameObject.SetActive(false);
            }
            else
            {
                transform.Find("LimitGroup").gameObject.SetActive(true);
            }
        }

        // isLock mirrors the limit group before the End check below hides it, so an ending entry
        // can show its button yet still answer a tap with the locked toast.
        isLock = transform.Find("LimitGroup").gameObject.activeSelf;
        transform.Find("BuyButton").gameObject.SetActive(true);
        if (transform.Find("LimitGroup").gameObject.activeSelf)
        {
            transform.Find("LimitLabel").GetComponent<UILabel>().text = string.Empty;

            if (!End)
            {
                transform.Find("BuyButton").gameObject.SetActive(false);
            }
        }
        else
        {
            NetData.ShopData data = Immortal<NetData>.instance.GetShopData(Storeid);
            if (data != null)
            {
                // This entry's own limit is reached when buy_cnt is at least preLimit: with
                // preLimit 3, a buy_cnt of 3 locks the entry and hides its button.
                if (StoreData.preLimit <= data.buy_cnt)
                {
                    isLock = true;
                    transform.Find("LimitLabel").GetComponent<UILabel>().text = string.Format(LowDataMgr.GetLocale(2521).title, data.buy_cnt, StoreData.preLimit);
                    transform.Find("BuyButton").gameObject.SetActive(false);
                }
                else
                {
                    transform.Find("LimitLabel").GetComponent<UILabel>().text = string.Format(LowDataMgr.GetLocale(2572).desc, data.buy_cnt, StoreData.preLimit);
                }
            }
            else
            {
                // Without shop data, the purchase count is shown as 0.
                transform.Find("LimitLabel").GetComponent<UILabel>().text = string.Format(LowDataMgr.GetLocale(2572).desc, 0, StoreData.preLimit);
            }
        }
        if(End)
        {
            transform.Find("LimitGroup").gameObject.SetActive(false);
        }
        // Reassigned on every Init; the handler reads the current isLock, BuyReady and StoreData
        // fields.
        UIEventListener.Get(transform.Find("BuyButton").gameObject).onClick = delegate(GameObject obj)
        {
            if(isLock)
            {
                Immortal<UIMgr>.instance.OpenToastPanel(LowDataMgr.GetLocale(130095).desc,1f);
                return;
            }
            // BuyReady is set when the popup is confirmed and cleared when the request answers, so
            // a second tap in between is ignored.
            if(BuyReady)
            {
                return;
            }
            Immortal<UIMgr>.instance.OpenPopup(
                string.Format(LowDataMgr.GetLocale(130096).desc, transform.Find("ItemName").GetComponent<UILabel>().text, transform.Find("BuyButton").Find("ValueLabel").GetComponent<UILabel>().text),
                delegate{
                    BuyReady = true;
                    if(StoreData.buyCostType == (ushort)BUYCOST_TYPE_CODE.RECEIPT)
                    {
                        // Receipt purchases go through the platform store, using iOSproductId on
                        // iOS markets and productId otherwise; a failed payment only clears
                        // BuyReady.
                        UIHelper.Payment(StoreData.storeId, GameDefine.MaketType == eMaketType.IOS ? StoreData.iOSproductId : StoreData.productId, StoreData, (bool paid) => 
                        { 
                            BuyReady = false;
                            if (paid)
                            {
                                Singleton<EventListner>.instance.TriggerEvent("OnNewMailCheck");
                                Immortal<UIMgr>.instance.OpenToastPanel(LowDataMgr.GetLocale(2500).desc, 1f);
                                // Refreshing through the event rather than calling Init lets every
                                // enabled entry, including the next one in the chain, recheck its
                                // lock.
                                Singleton<EventListner>.instance.TriggerEvent("RelayStoreObjectUpdate", null);
                            }
                        });                        
                    }
                    else
                    {
                        Singleton<WebSender>.instance.P_SHOP_BUY((int)StoreData.storeId, (TinyJSON.Variant json) =>
                        {
                            BuyReady = false;
                            // Any ecode other than 0 returns without a toast or refresh, after
                            // BuyReady has already been cleared.
                            if((string)json["ecode"] != "0")
                                return;

                            Singleton<EventListner>.instance.TriggerEvent("OnNewMailCheck");
                            Immortal<UIMgr>.instance.OpenToastPanel(LowDataMgr.GetLocale(2500).desc, 1f);
                            Singleton<EventListner>.instance.TriggerEvent("RelayStoreObjectUpdate", null);
                        } );                        
                    }
                },
                null,
                null,
                null,
                null,
                true);
        };
    }
}
