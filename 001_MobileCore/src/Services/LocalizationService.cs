/*
 * Translates UI text keys into English or Arabic from two in-memory tables and tracks the app's
 * current culture. The constructor builds both tables and starts in English. InitializeAsync then
 * restores the culture saved in MAUI Preferences by passing it through SetCultureAsync, which sets
 * the thread culture, saves the choice and raises CultureChanged. GetString looks a key up in the
 * current language's table, falls back to English, and finally returns the key itself. Its
 * formatting overload fills {0}-style placeholders. Tables are chosen by the culture's two-letter
 * language name, so regional variants share one table.
 */
using System.Globalization;
using Microsoft.Maui.Storage;

namespace Mobile_Core.Services;

/// <summary>
/// Service for managing application localization and culture settings.
/// </summary>
public class LocalizationService : ILocalizationService
{
    /// <summary>
    /// SetCultureAsync writes this Preferences key and InitializeAsync reads it. If the key were
    /// renamed, existing installs would no longer find their saved value and would start in
    /// English.
    /// </summary>
    private const string CulturePreferenceKey = "app_culture";
    /// <summary>
    /// Every getter below reads this field, so it must never be null. Each path that changes it
    /// assigns a new CultureInfo, including the catch blocks that reset it to English.
    /// </summary>
    private CultureInfo _currentCulture;
    /// <summary>
    /// The outer key is a two-letter language name ("en" or "ar") and the inner key is the UI text
    /// key. Both tables are built once in the constructor and never modified afterwards, so lookups
    /// need no locking.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, string>> _translations;

    /// <summary>
    /// Returns the field itself. SetCultureAsync assigns the same instance to the thread's
    /// CurrentCulture and CurrentUICulture.
    /// </summary>
    public CultureInfo CurrentCulture => _currentCulture;

    /// <summary>
    /// Computed from the current culture on every read, so it changes as soon as SetCultureAsync
    /// assigns a new culture. For "ar" TextInfo reports right-to-left; for "en" it reports
    /// left-to-right.
    /// </summary>
    public bool IsRightToLeft => _currentCulture.TextInfo.IsRightToLeft;

    /// <summary>
    /// Converts the flag into the MAUI FlowDirection enum for layouts that take that type. For
    /// example, after SetCultureAsync("ar") this returns RightToLeft, and after
    /// SetCultureAsync("en") it returns LeftToRight.
    /// </summary>
    public FlowDirection FlowDirection => IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

    /// <summary>
    /// Raised only from SetCultureAsync, after the new culture is stored, the thread culture is set
    /// and the preference is saved. Handlers therefore already see the new language through
    /// CurrentCulture, IsRightToLeft and GetString. The constructor does not raise it, and neither
    /// does the English reset in either catch block.
    /// </summary>
    public event EventHandler<CultureInfo>? CultureChanged;

    /// <summary>
    /// A fixed list of the two cultures that have tables. SetCultureAsync does not check against it
    /// and accepts any name that the CultureInfo constructor recognises.
    /// </summary>
    public IReadOnlyList<CultureInfo> SupportedCultures { get; } = new List<CultureInfo>
    {
        new CultureInfo("en"),
        new CultureInfo("ar")
    };

    /// <summary>
    /// Starts in English without touching the thread culture or Preferences. InitializeAsync must
    /// be called afterwards to apply a saved choice.
    /// </summary>
    public LocalizationService()
    {
        // Default to English
        _currentCulture = new CultureInfo("en");
        // Both tables are built eagerly here, so GetString never has to load anything later. The
        // English table must stay complete, because it is the fallback for every key that Arabic
        // lacks.
        _translations = new Dictionary<string, Dictionary<string, string>>
        {
            ["en"] = GetEnglishTranslations(),
            ["ar"] = GetArabicTranslations()
        };
    }

    /// <summary>
    /// Applies the saved culture through SetCultureAsync, so startup updates the thread culture and
    /// notifies subscribers the same way a user change does. For example, a saved "ar" makes
    /// CurrentCulture Arabic, makes IsRightToLeft true and raises CultureChanged. On first run
    /// Preferences has no entry and the default "en" is used.
    /// </summary>
    public async Task InitializeAsync()
    {
        // SetCultureAsync catches its own errors, so this block is reached mainly when reading
        // Preferences throws. In that case the field is set to English while the thread culture
        // keeps whatever value it had.
        try
        {
            var savedCulture = Preferences.Get(CulturePreferenceKey, "en");
            // This also writes the same code back to Preferences and raises CultureChanged during
            // startup, before any user action.
            await SetCultureAsync(savedCulture);
        }
        catch
        {
            // If initialization fails, use default English
            _currentCulture = new CultureInfo("en");
        }
    }

    /// <summary>
    /// Uses a three-step lookup and never returns null for a non-null key. For example, in Arabic,
    /// "OK" returns the Arabic entry, a key found only in the English table returns its English
    /// text, and an unknown key such as "Foo" returns "Foo" unchanged. A missing translation
    /// therefore shows the raw key on screen instead of throwing. A null key throws from the
    /// dictionary lookup.
    /// </summary>
    public string GetString(string key)
    {
        // Uses the two-letter language name rather than the full culture name, so "ar-JO" uses the
        // "ar" table and "en-US" uses the "en" table. A culture with no table, such as "fr",
        // misses here and goes straight to the English fallback.
        var currentLanguage = _currentCulture.TwoLetterISOLanguageName;

        if (_translations.TryGetValue(currentLanguage, out var translations))
        {
            // The tables use the default string comparer, so keys are case-sensitive: "ok" does
            // not find "OK" and falls through to returning "ok".
            if (translations.TryGetValue(key, out var translation))
            {
                return translation;
            }
        }

        // Fallback to English
        if (_translations.TryGetValue("en", out var englishTranslations))
        {
            // When the current language is already English, this repeats the first lookup and
            // cannot find anything new. It only makes a difference for Arabic or other cultures.
            if (englishTranslations.TryGetValue(key, out var translation))
            {
                return translation;
            }
        }

        // Return the key itself if no translation found
        return key;
    }

    /// <summary>
    /// Looks up the template and fills its composite placeholders using the thread's current
    /// culture, which SetCultureAsync keeps in step with this service. For example,
    /// GetString("OrderNumber", 42) returns "Order #42" in English, and in Arabic it returns the
    /// Arabic template with 42 in place of {0}. A call with only a key binds to the single-argument
    /// overload, not to this one with an empty array.
    /// </summary>
    public string GetString(string key, params object[] args)
    {
        // For an unknown key, the key itself becomes the format string. For example, a key
        // "Missing {0}" with argument 3 would come back as "Missing 3".
        var format = GetString(key);
        try
        {
            // Extra arguments are ignored. A template without {0}, given one argument, is returned
            // as it is.
            return string.Format(format, args);
        }
        catch
        {
            // A format error, such as a template with {1} but only one argument, or a null
            // argument array, is swallowed. The unformatted template is returned with its braces
            // visible.
            return format;
        }
    }

    /// <summary>
    /// Accepts any culture code, not only SupportedCultures. For a language without a table, text
    /// falls back to English while numbers and dates follow the new culture. The method finishes
    /// synchronously; the awaited completed task only satisfies the Task-returning signature.
    /// </summary>
    public async Task SetCultureAsync(string cultureCode)
    {
        // Any failure below, including an exception thrown by a CultureChanged handler, lands in
        // the catch. The catch sets this service's culture to English without raising the event.
        try
        {
            // An unrecognised code throws here, before any other step runs. The saved preference
            // and the thread culture therefore keep their previous values.
            _currentCulture = new CultureInfo(cultureCode);

            // Update thread culture
            CultureInfo.CurrentCulture = _currentCulture;
            // CurrentCulture controls number and date output, including the string.Format call in
            // GetString(key, args). CurrentUICulture controls resource lookup. Both are set so
            // that these follow the chosen language as well.
            CultureInfo.CurrentUICulture = _currentCulture;

            // Save preference
            Preferences.Set(CulturePreferenceKey, cultureCode);

            // Notify subscribers
            CultureChanged?.Invoke(this, _currentCulture);

            await Task.CompletedTask;
        }
        catch
        {
            // If culture change fails, revert to English
            _currentCulture = new CultureInfo("en");
        }
    }

    /// <summary>
    /// The source of truth for every key, because GetString falls back here when the active table
    /// lacks one. A key added only here still shows English text in Arabic mode. A key added only
    /// to the Arabic table shows the raw key in English mode. Entries containing {0} are templates
    /// meant for GetString(key, args).
    /// </summary>
    private static Dictionary<string, string> GetEnglishTranslations()
    {
        // Builds a new dictionary on each call; the constructor calls it once. The indexer-style
        // initializers assign rather than add, so a repeated key does not throw and the later
        // entry silently wins.
        return new Dictionary<string, string>
        {
            // Common
            ["OK"] = "OK",
            ["Cancel"] = "Cancel",
            ["Save"] = "Save",
            ["Delete"] = "Delete",
            ["Edit"] = "Edit",
            ["Back"] = "Back",
            ["Close"] = "Close",
            ["Refresh"] = "Refresh",
            ["Loading"] = "Loading...",
            ["Error"] = "Error",
            ["Success"] = "Success",
            ["Warning"] = "Warning",
            ["Yes"] = "Yes",
            ["No"] = "No",
            ["Retry"] = "Retry",
            ["Submit"] = "Submit",
            ["Search"] = "Search",
            ["Filter"] = "Filter",
            ["All"] = "All",
            ["None"] = "None",
            ["Settings"] = "Settings",
            ["Language"] = "Language",
            ["English"] = "English",
            ["Arabic"] = "Arabic",

            // Navigation
            ["Home"] = "Home",
            ["Orders"] = "Orders",
            ["Profile"] = "Profile",
            ["Messages"] = "Messages",
            ["Store"] = "Store",
            ["Analytics"] = "Analytics",
            ["SignIn"] = "Sign In",
            ["SignOut"] = "Sign Out",
            ["Logout"] = "Logout",

            // Auth
            ["PhoneNumber"] = "Phone Number",
            ["EnterPhoneNumber"] = "Enter your phone number",
            ["SendOTP"] = "Send OTP",
            ["VerifyOTP"] = "Verify OTP",
            ["EnterOTP"] = "Enter the verification code",
            ["OTPSent"] = "We sent a verification code to",
            ["ResendOTP"] = "Resend Code",
            ["InvalidOTP"] = "Invalid verification code",
            ["OTPExpired"] = "Verification code expired",
            ["PhoneNumberPlaceholder"] = "+962791234567",
            ["WeSendVerificationCode"] = "We'll send you a verification code",
            ["BackToLogin"] = "Back to Login",
            ["EnterVerificationCode"] = "Enter Verification Code",
            ["DidntReceiveCode"] = "Didn't receive code?",
            ["Resend"] = "Resend",
            ["StoreManagementPortal"] = "Store Management Portal",
            ["StoreCode"] = "Store Code",
            ["EnterStoreCode"] = "Enter your store code",
            ["Password"] = "Password",
            ["EnterPassword"] = "Enter your password",
            ["TestConnection"] = "Test Connection",
            ["ContactSupport"] = "Contact support if you've forgotten your credentials",

            // Stores
            ["AppName"] = "Jalvovio",
            ["AppTagline"] = "Your Local Marketplace",
            ["FindStoresNearYou"] = "Find Stores Near You",
            ["SearchStoresProducts"] = "Search for stores, products...",
            ["Nearby"] = "Nearby",
            ["AllStores"] = "All Stores",
            ["NoStoresFound"] = "No stores found",
            ["TryAdjustingLocation"] = "Try adjusting your location or check back later",
            ["GettingLocation"] = "Getting your location...",
            ["LocationPermissionDenied"] = "Location permission denied",
            ["LocationPermissionRequired"] = "Location permission is required to find nearby stores",
            ["LocationUnavailable"] = "Location unavailable",
            ["CheckGPSSettings"] = "Unable to get your location. Please check your GPS settings.",
            ["ShowingAllStores"] = "Showing all stores",
            ["Delivery"] = "Delivery",
            ["Pickup"] = "Pickup",

            // Orders
            ["ManageOrders"] = "Manage your orders",
            ["ManageStoreOrders"] = "Manage your store orders",
            ["NoOrdersYet"] = "No orders yet",
            ["OrdersWillAppearHere"] = "Your orders will appear here",
            ["StoreOrdersWillAppearHere"] = "When customers place orders, they will appear here",
            ["OrderNumber"] = "Order #{0}",
            ["CustomerNumber"] = "Customer #{0}",
            ["Items"] = "{0} item(s)",
            ["New"] = "New",
            ["Accepted"] = "Accepted",
            ["Preparing"] = "Preparing",
            ["InProgress"] = "In Progress",
            ["Completed"] = "Completed",
            ["Declined"] = "Declined",
            ["Cancelled"] = "Cancelled",
            ["OutForDelivery"] = "Out for Delivery",
            ["ReadyForPickup"] = "Ready for Pickup",
            ["AcceptOrder"] = "Accept Order",
            ["DeclineOrder"] = "Decline Order",
            ["UpdateStatus"] = "Update Status",
            ["OrderAccepted"] = "Order accepted successfully!",
            ["OrderDeclined"] = "Order declined.",
            ["DeclineReason"] = "Decline Reason",
            ["ProvideDeclineReason"] = "Please provide a reason for declining:",
            ["EnterReason"] = "Enter reason...",

            // Order Details
            ["OrderDetails"] = "Order Details",
            ["OrderItems"] = "Order Items",
            ["OrderNotes"] = "Notes",
            ["DeliveryAddress"] = "Delivery Address",
            ["EstimatedTotal"] = "Estimated Total",
            ["DeliveryFee"] = "Delivery Fee",
            ["EstimatedTime"] = "Estimated Time",
            ["Minutes"] = "{0} minutes",
            ["OrderStatus"] = "Order Status",
            ["Created"] = "Created:",
            ["CustomerId"] = "Customer ID:",
            ["OrderDeclinedTitle"] = "Order Declined",
            ["OrderDeclinedCustomerReason"] = "The store has declined your order for the following reason:",
            ["OrderDeclinedStoreReason"] = "This order was declined for the following reason:",
            ["Qty"] = "Qty: {0}",
            ["CancelOrder"] = "Cancel Order",
            ["OrderActions"] = "Order Actions",
            ["OrderWaitingResponse"] = "This order is waiting for your response",
            ["Complete"] = "Complete",
            ["CustomerNotes"] = "Customer Notes",

            // Order Status
            ["StatusNew"] = "New Order",
            ["StatusAccepted"] = "Accepted",
            ["StatusPreparing"] = "Preparing",
            ["StatusOutForDelivery"] = "Out for Delivery",
            ["StatusReadyForPickup"] = "Ready for Pickup",
            ["StatusCompleted"] = "Completed",
            ["StatusDeclined"] = "Declined",
            ["StatusCancelled"] = "Cancelled",

            // Profile
            ["MyProfile"] = "My Profile",
            ["PersonalInformation"] = "Personal Information",
            ["Name"] = "Name",
            ["Email"] = "Email",
            ["EnterYourName"] = "Enter your name",
            ["EnterYourEmail"] = "Enter your email",
            ["PhoneCannotBeChanged"] = "Phone number cannot be changed",
            ["EditProfile"] = "Edit Profile",
            ["SaveProfile"] = "Save",
            ["ProfileUpdated"] = "Profile updated successfully",
            ["MemberSince"] = "Member since {0}",
            ["LanguageLabel"] = "Language / اللغة",
            ["ThemeLabel"] = "Theme",
            ["ThemeDescription"] = "☀️ Light  |  🌙 Dark  |  ⚙️ System",
            ["Version"] = "Version {0}",
            ["Feedback"] = "Feedback",
            ["LeaveFeedback"] = "Leave Feedback",
            ["HelpUsImprove"] = "Help us improve",
            ["YourFeedback"] = "Your Feedback",
            ["Category"] = "Category",
            ["BugReport"] = "Bug Report",
            ["FeatureRequest"] = "Feature Request",
            ["Improvement"] = "Improvement",
            ["Other"] = "Other",
            ["Rating"] = "Rating (Optional)",
            ["ContactEmail"] = "Contact Email (Optional)",
            ["ContactEmailHint"] = "We'll only contact you if we need more information",
            ["SubmitFeedback"] = "Submit Feedback",
            ["FeedbackPlaceholder"] = "Tell us what you think... (10-500 characters)",
            ["FeedbackSubmitted"] = "Thank you for your feedback!",
            ["FeedbackSubmitFailed"] = "Failed to submit feedback. Please try again.",
            ["EnterFeedbackMessage"] = "Please enter your feedback message",
            ["FeedbackTooShort"] = "Please provide more details (at least 10 characters)",
            ["FeedbackTooLong"] = "Message is too long (maximum 500 characters)",

            // Store Profile
            ["StoreProfile"] = "Store Profile",
            ["StoreName"] = "Store Name",
            ["StoreDescription"] = "Description",
            ["StoreType"] = "Store Type",
            ["ServiceArea"] = "Service Area",
            ["DeliveryEnabled"] = "Delivery Enabled",
            ["StoreInformation"] = "Store Information",
            ["EnterStoreName"] = "Enter store name",
            ["EnterStoreDescription"] = "Enter store description",
            ["Location"] = "Location",
            ["Latitude"] = "Latitude",
            ["Longitude"] = "Longitude",
            ["Actions"] = "Actions",
            ["OpenAdminPanel"] = "Open Admin Panel",
            ["ManageProductsInventory"] = "Manage products, inventory, and more",

            // Store Detail & Cart
            ["AddItemToOrder"] = "Add Item to Order",
            ["ItemName"] = "Item Name",
            ["ItemNamePlaceholder"] = "e.g., Milk",
            ["QuantityAndUnit"] = "Quantity & Unit",
            ["QuantityPlaceholder"] = "2 kg",
            ["AddItem"] = "Add Item",
            ["YourOrder"] = "Your Order",
            ["FulfillmentType"] = "Fulfillment Type",
            ["DeliveryOption"] = "Delivery",
            ["PickupOption"] = "Pickup",
            ["OrderNotesOptional"] = "Order Notes (Optional)",
            ["OrderNotesPlaceholder"] = "Add any special instructions...",
            ["PlaceOrder"] = "Place Order",

            // Chat
            ["Chat"] = "Chat",
            ["TypeMessage"] = "Type a message...",
            ["SendMessage"] = "Send",
            ["NoMessages"] = "No messages yet",
            ["StartConversation"] = "Start a conversation",

            // Conversations (Store)
            ["CustomerConversations"] = "Customer conversations",
            ["NoActiveConversations"] = "No active conversations",
            ["ConversationsWillAppearHere"] = "When customers message you about orders, they will appear here",
            ["LastActivity"] = "Last activity: {0}",

            // Store Analytics
            ["YourStorePerformance"] = "Your store performance",
            ["OrdersOverview"] = "Orders Overview",
            ["Today"] = "Today",
            ["ThisWeek"] = "This Week",
            ["ThisMonth"] = "This Month",
            ["Total"] = "Total",
            ["OrdersByStatus"] = "Orders by Status",
            ["NewOrders"] = "New Orders",
            ["RefreshAnalytics"] = "Refresh Analytics",

            // Error messages
            ["SomethingWentWrong"] = "Something went wrong",
            ["NetworkError"] = "Network error. Please check your connection.",
            ["TryAgainLater"] = "Please try again later",
            ["SessionExpired"] = "Your session has expired. Please login again.",
            ["UnauthorizedAccess"] = "Unauthorized access",
            ["NotFound"] = "Not found",
            ["FailedToLoad"] = "Failed to load {0}",
            ["FailedToSave"] = "Failed to save {0}",
        };
    }

    /// <summary>
    /// Must mirror the English keys, including their {0} placeholders, because GetString(key, args)
    /// formats whichever template it finds. An Arabic template without {0} drops the argument. One
    /// that refers to {1} falls back to showing the raw template.
    /// </summary>
    private static Dictionary<string, string> GetArabicTranslations()
    {
        // Uses the same indexer initializers as the English table, so a duplicate key overwrites
        // silently. A few entries, such as the language label and the phone placeholder, hold the
        // same text as English and look identical in both modes.
        return new Dictionary<string, string>
        {
            // Common
            ["OK"] = "موافق",
            ["Cancel"] = "إلغاء",
            ["Save"] = "حفظ",
            ["Delete"] = "حذف",
            ["Edit"] = "تعديل",
            ["Back"] = "رجوع",
            ["Close"] = "إغلاق",
            ["Refresh"] = "تحديث",
            ["Loading"] = "جاري التحميل...",
            ["Error"] = "خطأ",
            ["Success"] = "نجاح",
            ["Warning"] = "تحذير",
            ["Yes"] = "نعم",
            ["No"] = "لا",
            ["Retry"] = "إعادة المحاولة",
            ["Submit"] = "إرسال",
            ["Search"] = "بحث",
            ["Filter"] = "تصفية",
            ["All"] = "الكل",
            ["None"] = "لا شيء",
            ["Settings"] = "الإعدادات",
            ["Language"] = "اللغة",
            ["English"] = "الإنجليزية",
            ["Arabic"] = "العربية",

            // Navigation
            ["Home"] = "الرئيسية",
            ["Orders"] = "الطلبات",
            ["Profile"] = "الملف الشخصي",
            ["Messages"] = "الرسائل",
            ["Store"] = "المتجر",
            ["Analytics"] = "الإحصائيات",
            ["SignIn"] = "تسجيل الدخول",
            ["SignOut"] = "تسجيل الخروج",
            ["Logout"] = "تسجيل الخروج",

            // Auth
            ["PhoneNumber"] = "رقم الهاتف",
            ["EnterPhoneNumber"] = "أدخل رقم هاتفك",
            ["SendOTP"] = "إرسال رمز التحقق",
            ["VerifyOTP"] = "التحقق من الرمز",
            ["EnterOTP"] = "أدخل رمز التحقق",
            ["OTPSent"] = "تم إرسال رمز التحقق إلى",
            ["ResendOTP"] = "إعادة إرسال الرمز",
            ["InvalidOTP"] = "رمز التحقق غير صحيح",
            ["OTPExpired"] = "انتهت صلاحية رمز التحقق",
            ["PhoneNumberPlaceholder"] = "+962791234567",
            ["WeSendVerificationCode"] = "سنرسل لك رمز التحقق",
            ["BackToLogin"] = "العودة لتسجيل الدخول",
            ["EnterVerificationCode"] = "أدخل رمز التحقق",
            ["DidntReceiveCode"] = "لم تستلم الرمز؟",
            ["Resend"] = "إعادة الإرسال",
            ["StoreManagementPortal"] = "بوابة إدارة المتجر",
            ["StoreCode"] = "رمز المتجر",
            ["EnterStoreCode"] = "أدخل رمز المتجر",
            ["Password"] = "كلمة المرور",
            ["EnterPassword"] = "أدخل كلمة المرور",
            ["TestConnection"] = "اختبار الاتصال",
            ["ContactSupport"] = "تواصل مع الدعم إذا نسيت بيانات الدخول",

            // Stores
            ["AppName"] = "حارتنا",
            ["AppTagline"] = "سوقك المحلي",
            ["FindStoresNearYou"] = "ابحث عن المتاجر القريبة منك",
            ["SearchStoresProducts"] = "ابحث عن المتاجر، المنتجات...",
            ["Nearby"] = "قريب",
            ["AllStores"] = "جميع المتاجر",
            ["NoStoresFound"] = "لا توجد متاجر",
            ["TryAdjustingLocation"] = "جرب تعديل موقعك أو تحقق لاحقاً",
            ["GettingLocation"] = "جاري تحديد موقعك...",
            ["LocationPermissionDenied"] = "تم رفض إذن الموقع",
            ["LocationPermissionRequired"] = "إذن الموقع مطلوب للعثور على المتاجر القريبة",
            ["LocationUnavailable"] = "الموقع غير متاح",
            ["CheckGPSSettings"] = "تعذر الحصول على موقعك. يرجى التحقق من إعدادات GPS.",
            ["ShowingAllStores"] = "عرض جميع المتاجر",
            ["Delivery"] = "توصيل",
            ["Pickup"] = "استلام",

            // Orders
            ["ManageOrders"] = "إدارة طلباتك",
            ["ManageStoreOrders"] = "إدارة طلبات المتجر",
            ["NoOrdersYet"] = "لا توجد طلبات بعد",
            ["OrdersWillAppearHere"] = "ستظهر طلباتك هنا",
            ["StoreOrdersWillAppearHere"] = "عندما يقدم العملاء طلبات، ستظهر هنا",
            ["OrderNumber"] = "طلب #{0}",
            ["CustomerNumber"] = "عميل #{0}",
            ["Items"] = "{0} منتج",
            ["New"] = "جديد",
            ["Accepted"] = "مقبول",
            ["Preparing"] = "قيد التحضير",
            ["InProgress"] = "قيد التنفيذ",
            ["Completed"] = "مكتمل",
            ["Declined"] = "مرفوض",
            ["Cancelled"] = "ملغي",
            ["OutForDelivery"] = "في الطريق",
            ["ReadyForPickup"] = "جاهز للاستلام",
            ["AcceptOrder"] = "قبول الطلب",
            ["DeclineOrder"] = "رفض الطلب",
            ["UpdateStatus"] = "تحديث الحالة",
            ["OrderAccepted"] = "تم قبول الطلب بنجاح!",
            ["OrderDeclined"] = "تم رفض الطلب.",
            ["DeclineReason"] = "سبب الرفض",
            ["ProvideDeclineReason"] = "يرجى تقديم سبب الرفض:",
            ["EnterReason"] = "أدخل السبب...",

            // Order Details
            ["OrderDetails"] = "تفاصيل الطلب",
            ["OrderItems"] = "منتجات الطلب",
            ["OrderNotes"] = "ملاحظات",
            ["DeliveryAddress"] = "عنوان التوصيل",
            ["EstimatedTotal"] = "الإجمالي المتوقع",
            ["DeliveryFee"] = "رسوم التوصيل",
            ["EstimatedTime"] = "الوقت المتوقع",
            ["Minutes"] = "{0} دقيقة",
            ["OrderStatus"] = "حالة الطلب",
            ["Created"] = "تاريخ الإنشاء:",
            ["CustomerId"] = "رقم العميل:",
            ["OrderDeclinedTitle"] = "طلب مرفوض",
            ["OrderDeclinedCustomerReason"] = "رفض المتجر طلبك للسبب التالي:",
            ["OrderDeclinedStoreReason"] = "تم رفض هذا الطلب للسبب التالي:",
            ["Qty"] = "الكمية: {0}",
            ["CancelOrder"] = "إلغاء الطلب",
            ["OrderActions"] = "إجراءات الطلب",
            ["OrderWaitingResponse"] = "هذا الطلب ينتظر ردك",
            ["Complete"] = "إكمال",
            ["CustomerNotes"] = "ملاحظات العميل",

            // Order Status
            ["StatusNew"] = "طلب جديد",
            ["StatusAccepted"] = "مقبول",
            ["StatusPreparing"] = "قيد التحضير",
            ["StatusOutForDelivery"] = "في الطريق",
            ["StatusReadyForPickup"] = "جاهز للاستلام",
            ["StatusCompleted"] = "مكتمل",
            ["StatusDeclined"] = "مرفوض",
            ["StatusCancelled"] = "ملغي",

            // Profile
            ["MyProfile"] = "ملفي الشخصي",
            ["PersonalInformation"] = "المعلومات الشخصية",
            ["Name"] = "الاسم",
            ["Email"] = "البريد الإلكتروني",
            ["EnterYourName"] = "أدخل اسمك",
            ["EnterYourEmail"] = "أدخل بريدك الإلكتروني",
            ["PhoneCannotBeChanged"] = "لا يمكن تغيير رقم الهاتف",
            ["EditProfile"] = "تعديل الملف الشخصي",
            ["SaveProfile"] = "حفظ",
            ["ProfileUpdated"] = "تم تحديث الملف الشخصي بنجاح",
            ["MemberSince"] = "عضو منذ {0}",
            ["LanguageLabel"] = "Language / اللغة",
            ["ThemeLabel"] = "المظهر",
            ["ThemeDescription"] = "☀️ فاتح  |  🌙 داكن  |  ⚙️ النظام",
            ["Version"] = "الإصدار {0}",
            ["Feedback"] = "الملاحظات",
            ["LeaveFeedback"] = "اترك ملاحظاتك",
            ["HelpUsImprove"] = "ساعدنا على التحسين",
            ["YourFeedback"] = "ملاحظاتك",
            ["Category"] = "الفئة",
            ["BugReport"] = "تقرير خطأ",
            ["FeatureRequest"] = "طلب ميزة",
            ["Improvement"] = "تحسين",
            ["Other"] = "أخرى",
            ["Rating"] = "التقييم (اختياري)",
            ["ContactEmail"] = "البريد الإلكتروني للتواصل (اختياري)",
            ["ContactEmailHint"] = "سنتواصل معك فقط إذا احتجنا لمزيد من المعلومات",
            ["SubmitFeedback"] = "إرسال الملاحظات",
            ["FeedbackPlaceholder"] = "أخبرنا برأيك... (10-500 حرف)",
            ["FeedbackSubmitted"] = "شكراً على ملاحظاتك!",
            ["FeedbackSubmitFailed"] = "فشل إرسال الملاحظات. يرجى المحاولة مرة أخرى.",
            ["EnterFeedbackMessage"] = "يرجى إدخال رسالة الملاحظات",
            ["FeedbackTooShort"] = "يرجى تقديم مزيد من التفاصيل (10 أحرف على الأقل)",
            ["FeedbackTooLong"] = "الرسالة طويلة جداً (الحد الأقصى 500 حرف)",

            // Store Profile
            ["StoreProfile"] = "ملف المتجر",
            ["StoreName"] = "اسم المتجر",
            ["StoreDescription"] = "الوصف",
            ["StoreType"] = "نوع المتجر",
            ["ServiceArea"] = "منطقة الخدمة",
            ["DeliveryEnabled"] = "التوصيل مفعل",
            ["StoreInformation"] = "معلومات المتجر",
            ["EnterStoreName"] = "أدخل اسم المتجر",
            ["EnterStoreDescription"] = "أدخل وصف المتجر",
            ["Location"] = "الموقع",
            ["Latitude"] = "خط العرض",
            ["Longitude"] = "خط الطول",
            ["Actions"] = "الإجراءات",
            ["OpenAdminPanel"] = "فتح لوحة الإدارة",
            ["ManageProductsInventory"] = "إدارة المنتجات والمخزون والمزيد",

            // Store Detail & Cart
            ["AddItemToOrder"] = "إضافة منتج للطلب",
            ["ItemName"] = "اسم المنتج",
            ["ItemNamePlaceholder"] = "مثال: حليب",
            ["QuantityAndUnit"] = "الكمية والوحدة",
            ["QuantityPlaceholder"] = "2 كغ",
            ["AddItem"] = "إضافة منتج",
            ["YourOrder"] = "طلبك",
            ["FulfillmentType"] = "نوع التسليم",
            ["DeliveryOption"] = "توصيل",
            ["PickupOption"] = "استلام",
            ["OrderNotesOptional"] = "ملاحظات الطلب (اختياري)",
            ["OrderNotesPlaceholder"] = "أضف أي تعليمات خاصة...",
            ["PlaceOrder"] = "تأكيد الطلب",

            // Chat
            ["Chat"] = "المحادثة",
            ["TypeMessage"] = "اكتب رسالة...",
            ["SendMessage"] = "إرسال",
            ["NoMessages"] = "لا توجد رسائل بعد",
            ["StartConversation"] = "ابدأ محادثة",

            // Conversations (Store)
            ["CustomerConversations"] = "محادثات العملاء",
            ["NoActiveConversations"] = "لا توجد محادثات نشطة",
            ["ConversationsWillAppearHere"] = "عندما يراسلك العملاء بشأن الطلبات، ستظهر هنا",
            ["LastActivity"] = "آخر نشاط: {0}",

            // Store Analytics
            ["YourStorePerformance"] = "أداء متجرك",
            ["OrdersOverview"] = "نظرة عامة على الطلبات",
            ["Today"] = "اليوم",
            ["ThisWeek"] = "هذا الأسبوع",
            ["ThisMonth"] = "هذا الشهر",
            ["Total"] = "الإجمالي",
            ["OrdersByStatus"] = "الطلبات حسب الحالة",
            ["NewOrders"] = "طلبات جديدة",
            ["RefreshAnalytics"] = "تحديث الإحصائيات",

            // Error messages
            ["SomethingWentWrong"] = "حدث خطأ ما",
            ["NetworkError"] = "خطأ في الشبكة. يرجى التحقق من اتصالك.",
            ["TryAgainLater"] = "يرجى المحاولة مرة أخرى لاحقاً",
            ["SessionExpired"] = "انتهت جلستك. يرجى تسجيل الدخول مرة أخرى.",
            ["UnauthorizedAccess"] = "وصول غير مصرح به",
            ["NotFound"] = "غير موجود",
            ["FailedToLoad"] = "فشل تحميل {0}",
            ["FailedToSave"] = "فشل حفظ {0}",
        };
    }
}
