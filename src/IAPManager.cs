/*
 * Sells the crystal packs listed in crystalTable through Unity IAP. Start registers one consumable
 * product per tier and starts the store, which hands back its controller in OnInitialized. Until
 * that happens, prices read "---" and a purchase is reported as failed at once. A completed
 * purchase is matched back to its tier by product id; the tier's crystals are added, the game is
 * saved and the amount is shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// 　課金を管理するクラス。
/// 　TierTypeごとの消費型商品で、購入するとクリスタルが増える。
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener {

    /// <summary>The crystals each tier's product is worth.</summary>
    private static readonly Dictionary<TierType, int> crystalTable = new Dictionary<TierType, int> {
        { TierType.TIER01, 100 },
        { TierType.TIER04, 450 },
        { TierType.TIER08, 950 },
        { TierType.TIER20, 2500 },
        { TierType.TIER40, 5200 },
        { TierType.TIER56, 7500 },
    };

    /// <summary>
    /// Null until the store initialises, and it stays null if initialisation fails.
    /// </summary>
    private IStoreController storeController;

    private static IAPManager instance = null;
    public static IAPManager Instance {
        get {
            return instance;
        }
    }

    /// <summary>
    /// The first instance becomes Instance; any later one destroys its own game object.
    /// </summary>
    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
    }

    void Start() {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        // The table's keys decide which products exist, so a tier with no entry in crystalTable
        // can neither be bought nor priced.
        foreach(TierType tier in crystalTable.Keys) {
            builder.AddProduct(tGetProductId(tier), ProductType.Consumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>The store's price of the tier, or "---" while the store is not available.</summary>
    public string getProductPriceString(TierType tier) {
        Product product = storeController == null ? null : storeController.products.WithID(tGetProductId(tier));
        return product == null ? "---" : product.metadata.localizedPriceString;
    }

    public void BuyConsumable(TierType tier) {
        if(storeController == null) {
            // With no store, the failure path runs directly with a null product and the
            // PurchasingUnavailable reason.
            OnPurchaseFailed(null, PurchaseFailureReason.PurchasingUnavailable);
            return;
        }
        storeController.InitiatePurchase(tGetProductId(tier));
    }

//****------------- IStoreListener -------------****//

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions) {
        storeController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error) {
        Debug.Log("In-app purchase is not available: " + error);
    }

    /// <summary>A completed purchase adds its tier's crystals and saves.</summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e) {
        foreach(KeyValuePair<TierType, int> tier in crystalTable) {
            // A product id that matches no tier adds nothing, yet the purchase is still returned
            // as Complete.
            if(tGetProductId(tier.Key) == e.purchasedProduct.definition.id) {
                GameManager.Instance.addStone(tier.Value);
                SaveDataManager.Instance.autoSave();
                EntityManager.Instance.showFlexMsgDialog("<color=white>+ " + tier.Value + "</color><color=cyan> C</color>");
            }
        }
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason) {
        EntityManager.Instance.showAlartMsgDialog("Purchase failed: " + reason);
    }

    string tGetProductId(TierType tier) {
        // The tier's enum name in lower case after the prefix: TIER01 gives "crystal_tier01".
        return "crystal_" + tier.ToString().ToLower();
    }
}
