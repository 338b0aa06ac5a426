/*
 * Sets up Unity IAP for a fixed catalog of product IDs, starts purchases for them, and turns each
 * completed purchase into saved PlayerPrefs values plus refresh calls on a Menu component. Start
 * builds the store configuration once. UnityPurchasing then calls back OnInitialized, which stores
 * the controller and extensions in static fields that every later purchase or restore needs.
 * Button handlers pass a product ID to BuyProductID. The store later calls ProcessPurchase or
 * OnPurchaseFailed, and ProcessPurchase maps the ID to its reward.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

using UnityEngine.UI;
using UnityEngine.Purchasing.Security;
public class IAPManager :MonoBehaviour ,IStoreListener

{
    /// <summary>
    /// Read from MenuObj in Start. ProcessPurchase calls its refresh methods after it writes the
    /// reward keys.
    /// </summary>
    Menu menu;
    public GameObject MenuObj;
    /// <summary>
    /// Each ID has to match the one used by ProcessPurchase and the button handlers below, because
    /// ProcessPurchase uses it as the ordinal-compared key that picks the reward.
    /// </summary>
    public static string PRODUCT_20kGOLD = "coin20k";
    public static string PRODUCT_60kGOLD = "coin60k";
    public static string PRODUCT_250kGOLD = "coin250k";
    public static string PRODUCT_700kGOLD="coin700k";
    public static string PRODUCT_2200kGOLD="coin2200k";
    public static string PRODUCT_x2GOLD = "x2coin";
    public static string PRODUCT_noads = "noads";
    public static string PRODUCT_freetekyon="freetekyon";
    public static string PRODUCT_freeciftyon = "freeciftyon";
    public static string PRODUCT_sinirsizciftyon = "sinirsizciftyon";
    public static string PRODUCT_zamaniliciftyon = "zamaniliciftyon";
    public static string PRODUCT_gecemod = "gecemod";
    public static string PRODUCT_hosgeldin = "hosgeldin";
    public static string PRODUCT_motor3="motor3";
    public static string PRODUCT_moto4="moto4";
    public static string PRODUCT_moto5="moto5";
    static string kProductNameAppleSubscription = "com.unity3d.subscription.new";
    static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";
    /// <summary>
    /// Static, so it outlives this component. Start checks it so that a later instance of this
    /// class does not initialize the store a second time.
    /// </summary>
    internal static IStoreController m_StoreController;

    /// <summary>
    /// Set together with m_StoreController in OnInitialized. IsInitialized needs both to be
    /// non-null before any purchase or restore can go ahead.
    /// </summary>
    private static IExtensionProvider m_StoreExtensionProvider;
    /// <summary>
    /// Assigned in Awake, so the instance that wakes last is the one this holds.
    /// </summary>
    public static IAPManager Instance { get; set; }
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        menu = MenuObj.GetComponent<Menu>();
        // Skips setup only when a controller from an earlier successful initialization is still
        // held in the static field.
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }
    public void InitializePurchasing()
    {
        if (IsInitialized())
        {

            return;
        }
        // Consumables can be bought many times and go through ProcessPurchase on each buy.
        // Non-consumables are owned once and can come back through a restore.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(PRODUCT_20kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_60kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_250kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_700kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_2200kGOLD, ProductType.Consumable);
        builder.AddProduct(PRODUCT_x2GOLD, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_noads, ProductType.NonConsumable);

        builder.AddProduct(PRODUCT_freetekyon, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_freeciftyon, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_sinirsizciftyon, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_zamaniliciftyon, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_gecemod, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_hosgeldin, ProductType.NonConsumable);

        builder.AddProduct(PRODUCT_motor3, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_moto4, ProductType.NonConsumable);
        builder.AddProduct(PRODUCT_moto5, ProductType.NonConsumable);
        // Returns before setup ends. The result comes later through OnInitialized or
        // OnInitializeFailed on this object.
        UnityPurchasing.Initialize(this, builder);
    }
    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }
    /// <summary>
    /// Shared by all the public button handlers. Failures here are only logged, and there is no
    /// callback to the caller.
    /// </summary>
    void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            // WithID gives null for an ID that is not in the catalog, and the next check turns
            // that into the failure log.
            Product product = m_StoreController.products.WithID(productId);
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                Debug.Log("fiatneymis  "+product.metadata.localizedPriceString);
                // Asynchronous: the reward is granted only when the store calls ProcessPurchase,
                // not here.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }
    /// <summary>
    /// On Apple platforms, restored transactions come back through ProcessPurchase, so they grant
    /// the same rewards as new purchases. On every other platform this only logs.
    /// </summary>
    public void RestorePurchases()
    {
        if (!IsInitialized())
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            Debug.Log("RestorePurchases started ...");
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // The callback reports only whether the restore request ran. Each restored item is
            // handled one at a time in ProcessPurchase.
            apple.RestoreTransactions((result) => {
                Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
            });
        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }
    /// <summary>
    /// Called by Unity IAP after Initialize succeeds. From here on IsInitialized is true and buying
    /// works.
    /// </summary>
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }
    /// <summary>
    /// The fields stay null, so every later buy or restore logs "Not initialized" and stops.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Matches the purchased ID against the catalog with an ordinal comparison and applies that
    /// product's PlayerPrefs changes. Unknown IDs only log "basarisiz".
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_20kGOLD, StringComparison.Ordinal))
        {

            // GetInt gives 0 for a missing key. For example, with "para" at 5000 this stores
            // 25000, and with no "para" key yet it stores 20000.
            int para = PlayerPrefs.GetInt("para") + 20000;
            PlayerPrefs.SetInt("para", para);
            Debug.Log("Basarili");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_60kGOLD, StringComparison.Ordinal))
        {

            int para = PlayerPrefs.GetInt("para") + 60000;
            PlayerPrefs.SetInt("para", para);
            Debug.Log("Basarili");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_250kGOLD, StringComparison.Ordinal))
        {

            int para = PlayerPrefs.GetInt("para") + 250000;
            PlayerPrefs.SetInt("para", para);
            Debug.Log("Basarili");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_700kGOLD, StringComparison.Ordinal))
        {

            int para = PlayerPrefs.GetInt("para") + 700000;
            PlayerPrefs.SetInt("para", para);
            Debug.Log("Basarili");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_2200kGOLD, StringComparison.Ordinal))
        {

            int para = PlayerPrefs.GetInt("para") + 2200000;
            PlayerPrefs.SetInt("para", para);
            Debug.Log("Basarili");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_x2GOLD, StringComparison.Ordinal))
        {


            // This non-consumable branch stores a flag of 1. Several later branches store 10 in
            // their keys instead.
            PlayerPrefs.SetInt("x2", 1);

            Debug.Log("Basarili");
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_noads, StringComparison.Ordinal))
        {


            PlayerPrefs.SetInt("reklam", 1);
          
            Debug.Log("Basarili");
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_freetekyon, StringComparison.Ordinal))
        {


            // The same product always writes the same value, so a repeated or restored grant
            // leaves the key as it was.
            PlayerPrefs.SetInt("Tekyon", 10);

            Debug.Log("Basarili");
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_freeciftyon, StringComparison.Ordinal))
        {


            // Unlike the branches above, this one and the next few do not log success. They only
            // set the key and call LogoKontrol2.
            PlayerPrefs.SetInt("CiftyonFree", 10);
            menu.LogoKontrol2();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_sinirsizciftyon, StringComparison.Ordinal))
        {


            PlayerPrefs.SetInt("CiftyonSinirsiz", 10);
            menu.LogoKontrol2();

        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_zamaniliciftyon, StringComparison.Ordinal))
        {


            PlayerPrefs.SetInt("CiftyonZamanli", 10);
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_gecemod, StringComparison.Ordinal))
        {


            PlayerPrefs.SetInt("Gecemod", 10);
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_hosgeldin, StringComparison.Ordinal))
        {


            // Does three things: sets its own flag, adds 20000 to "para" the same way the 20k pack
            // does, and writes the same "moto3satildi" key that the motor3 product sets.
            PlayerPrefs.SetInt("hosgeldin", 1);
            int para = PlayerPrefs.GetInt("para") + 20000;
            PlayerPrefs.SetInt("para", para);
            // Written before MotoGoster is called, so that call reads a key that is already saved.
            PlayerPrefs.SetInt("moto3satildi", 10);
            menu.MotoGoster();
            menu.LogoKontrol2();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_motor3, StringComparison.Ordinal))
        {
            // The motorcycle products set only their own key and call MotoGoster, not
            // LogoKontrol2.
            PlayerPrefs.SetInt("moto3satildi", 10);
            menu.MotoGoster();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_moto4, StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("moto4satildi", 10);
            menu.MotoGoster();
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_moto5, StringComparison.Ordinal))
        {
            PlayerPrefs.SetInt("moto5satildi", 10);
            menu.MotoGoster();
        }
        else
        {
            // No reward is written, and the method still falls through to return Complete.
            Debug.Log("basarisiz");
        }


        // Complete tells Unity IAP the purchase is finished, so a consumable can be bought again
        // and the transaction is not delivered to this method again.
        return PurchaseProcessingResult.Complete;
    }


    /// <summary>
    /// Logs the store-specific ID and the failure reason. It changes no PlayerPrefs values and
    /// calls nothing on the menu.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
    /// <summary>
    /// These parameterless public methods let UI buttons start one catalog purchase each. Each one
    /// only forwards its constant to BuyProductID.
    /// </summary>
    public void motor5()
    {
        BuyProductID(PRODUCT_moto5);

    }
    public void motor4()
    {
        BuyProductID(PRODUCT_moto4);

    }
    public void motor3()
    {
        BuyProductID(PRODUCT_motor3);

    }
    public void hosgeldin()
    {
        BuyProductID(PRODUCT_hosgeldin);
    }
    public void gecemod()
    {
        BuyProductID(PRODUCT_gecemod);
    }
    public void zamanliciftyon()
    {
        BuyProductID(PRODUCT_zamaniliciftyon);
    }
    public void sinirsizciftyon()
    {
        BuyProductID(PRODUCT_sinirsizciftyon);
    }
    public void freeciftyon()
    {
        BuyProductID(PRODUCT_freeciftyon);
    }
    public void freetekyon()
    {
        BuyProductID(PRODUCT_freetekyon);
    }
    public void noads()
    {
        BuyProductID(PRODUCT_noads);
    }
    /// <summary>
    /// The gold packs are consumables. Each buy, once complete, adds its fixed amount to "para" in
    /// ProcessPurchase.
    /// </summary>
    public void Gold20KB()
    {
        BuyProductID(PRODUCT_20kGOLD);
    }
    public void Gold60KB()
    {
        BuyProductID(PRODUCT_60kGOLD);
    }
    public void Gold250KB()
    {
        BuyProductID(PRODUCT_250kGOLD);
    }
    public void Gold700KB()
    {
        BuyProductID(PRODUCT_700kGOLD);
    }
    public void Gold2200KB()
    {
        BuyProductID(PRODUCT_2200kGOLD);
    }
    public void x2para()
    {
        BuyProductID(PRODUCT_x2GOLD);
    }
   
}
