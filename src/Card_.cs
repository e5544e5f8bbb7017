/*
 * Exposes a Java card payment-method object to .NET through JNI. Each property accessor and method
 * forwards to the matching Java method on the wrapped instance, found by name and JNI signature
 * through the shared _members cache. Calls also run the other way: for each Java method there is a
 * delegate, built lazily by the Get...Handler method named in its Register attribute, whose n_
 * target turns raw JNI handles back into managed objects and calls the virtual member, so a
 * managed subclass can override Java behaviour. Strings cross as Java string references that each
 * side either frees or hands over, and object arguments are kept alive until their call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api
{
    /// <summary>
    /// Binds this managed type to the Java class by its JNI name. DoNotGenerateAcw tells the build
    /// not to emit a Java callable wrapper for this class itself, because the Java class already
    /// exists.
    /// </summary>
    [Register("com/belvitia/api/Card", DoNotGenerateAcw = true)]
    public class Card_ : PaymentMethod, Android.OS.IParcelable
    {
        /// <summary>
        /// This is the per-type cache of the Java class reference and its field and method IDs.
        /// Every call below looks up its target here with a "name.signature" key, so each key must
        /// match the Java member exactly or the lookup fails at run time. Passing typeof(Card_)
        /// lets the cache tell this type apart from managed subclasses.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/belvitia/api/Card", typeof(Card_));

        /// <summary>
        /// These are cached callback delegates, one for each Java method a managed subclass may
        /// override. Each stays null until its Get...Handler is first asked for it, and is then
        /// reused for the life of the process.
        /// </summary>
        private static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
        private static Delegate? cb_getApiPath_GetApiPath_Ljava_lang_String_;
        private static Delegate? cb_isAuthenticationInsightRequested_IsAuthenticationInsightRequested_Z;
        private static Delegate? cb_setAuthenticationInsightRequested_SetAuthenticationInsightRequested_Z_V;
        private static Delegate? cb_getCardholderName_GetCardholderName_Ljava_lang_String_;
        private static Delegate? cb_setCardholderName_SetCardholderName_Ljava_lang_String__V;
        private static Delegate? cb_getCompany_GetCompany_Ljava_lang_String_;
        private static Delegate? cb_setCompany_SetCompany_Ljava_lang_String__V;
        private static Delegate? cb_getCountryCode_GetCountryCode_Ljava_lang_String_;
        private static Delegate? cb_setCountryCode_SetCountryCode_Ljava_lang_String__V;
        private static Delegate? cb_getCvv_GetCvv_Ljava_lang_String_;
        private static Delegate? cb_setCvv_SetCvv_Ljava_lang_String__V;
        private static Delegate? cb_getExpirationDate_GetExpirationDate_Ljava_lang_String_;
        private static Delegate? cb_setExpirationDate_SetExpirationDate_Ljava_lang_String__V;
        private static Delegate? cb_getExpirationMonth_GetExpirationMonth_Ljava_lang_String_;
        private static Delegate? cb_setExpirationMonth_SetExpirationMonth_Ljava_lang_String__V;
        private static Delegate? cb_getExpirationYear_GetExpirationYear_Ljava_lang_String_;
        private static Delegate? cb_setExpirationYear_SetExpirationYear_Ljava_lang_String__V;
        private static Delegate? cb_getExtendedAddress_GetExtendedAddress_Ljava_lang_String_;
        private static Delegate? cb_setExtendedAddress_SetExtendedAddress_Ljava_lang_String__V;
        private static Delegate? cb_getFirstName_GetFirstName_Ljava_lang_String_;
        private static Delegate? cb_setFirstName_SetFirstName_Ljava_lang_String__V;
        private static Delegate? cb_getLastName_GetLastName_Ljava_lang_String_;
        private static Delegate? cb_setLastName_SetLastName_Ljava_lang_String__V;
        private static Delegate? cb_getLocality_GetLocality_Ljava_lang_String_;
        private static Delegate? cb_setLocality_SetLocality_Ljava_lang_String__V;
        private static Delegate? cb_getMerchantAccountId_GetMerchantAccountId_Ljava_lang_String_;
        private static Delegate? cb_setMerchantAccountId_SetMerchantAccountId_Ljava_lang_String__V;
        private static Delegate? cb_getNumber_GetNumber_Ljava_lang_String_;
        private static Delegate? cb_setNumber_SetNumber_Ljava_lang_String__V;
        private static Delegate? cb_getPostalCode_GetPostalCode_Ljava_lang_String_;
        private static Delegate? cb_setPostalCode_SetPostalCode_Ljava_lang_String__V;
        private static Delegate? cb_getRegion_GetRegion_Ljava_lang_String_;
        private static Delegate? cb_setRegion_SetRegion_Ljava_lang_String__V;
        private static Delegate? cb_getShouldValidate_GetShouldValidate_Z;
        private static Delegate? cb_setShouldValidate_SetShouldValidate_Z_V;
        private static Delegate? cb_getStreetAddress_GetStreetAddress_Ljava_lang_String_;
        private static Delegate? cb_setStreetAddress_SetStreetAddress_Ljava_lang_String__V;
        private static Delegate? cb_buildJSON_BuildJSON_Lorg_json_JSONObject_;
        private static Delegate? cb_describeContents_DescribeContents_I;

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator? CREATOR
        {
            get
            {
                // The static CREATOR field is read again on every access rather than cached. The
                // key carries the JNI type descriptor of Parcelable.Creator, and TransferLocalRef
                // lets the wrapper take over and release the returned local reference. A null
                // field gives a null result.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This is the raw JNI class reference held by the shared _members cache. It stays valid as
        /// long as that cache does, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the same per-type cache, so inherited members resolve their IDs
        /// against this Java class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this wrapper sits in the hierarchy. When the
        /// object's real type is a managed subclass, calls made through _members go non-virtually
        /// to this Java class. Without that, a Java-to-managed callback would loop back into the
        /// same override.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists. The
        /// transfer value says whether this wrapper takes over the given reference and frees it
        /// later, or only borrows it.
        /// </summary>
        protected Card_(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and ties it to this
        /// managed instance.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Card_() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the Java side built the object first and the runtime
            // is now activating its managed peer. Going on would create a second Java instance for
            // one peer.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is used rather than typeof(Card_) so that a managed subclass creates its
            // own Java wrapper class, and Java calls then reach the subclass's overrides.
            // StartCreateInstance, SetHandle and FinishCreateInstance must run in this order with
            // the same signature, so the peer is registered before construction completes.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes the wrapper take over the local reference from
            // StartCreateInstance. It keeps its own reference and releases the local one.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Rebuilds a card from a Parcel through the Java (Parcel) constructor. A null parcel is
        /// sent to Java as a null reference, and Java's constructor decides what that means.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe Card_(Android.OS.Parcel? parcel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // There is a single JNI argument slot on the stack. It holds only the raw parcel
                // handle, not the managed wrapper, so the wrapper must stay reachable until both
                // creation steps finish.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                // Both creation steps receive the parcel argument, because the runtime decides in
                // which of the two steps the Java constructor actually runs.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, args);
            }
            finally
            {
                // Keeps the Parcel wrapper from being collected, and its handle released, while
                // Java still reads through the raw handle copied into args. This runs even when
                // creation throws.
                GC.KeepAlive(parcel);
            }
        }

        /// <summary>
        /// The Register attribute on WriteToParcel names this method. The runtime calls it when
        /// registering native methods for a managed subclass; the first call builds the delegate
        /// and later calls reuse it. CreateDelegate wraps the target so that a managed exception
        /// raised inside it is passed back to Java instead of escaping across the native boundary.
        /// </summary>
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java calls this entry point when writeToParcel runs on an object whose managed type
        /// overrides WriteToParcel. Both handles are borrowed (DoNotTransfer), because JNI owns the
        /// arguments of a native call for its whole duration.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            // GetObject returns the managed peer already registered for this handle. If none is
            // registered, it creates one through the (IntPtr, JniHandleOwnership) constructor; the
            // ! asserts that the result is not null.
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Android.OS.Parcel? dest = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            // The int is cast to the enum without any check. For example, 1 arrives as
            // ParcelableWriteFlags.ReturnValue, and any unknown bits pass through unchanged.
            Android.OS.ParcelableWriteFlags flags = (Android.OS.ParcelableWriteFlags)native_flags;
            card.WriteToParcel(dest, flags);
        }

        /// <summary>
        /// Writes this card into dest through Java's writeToParcel. A managed subclass that
        /// overrides this and calls base still reaches Java's implementation, because the threshold
        /// check dispatches non-virtually.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Android.OS.Parcel? dest, Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                // There are two argument slots, in the order of the signature
                // "(Landroid/os/Parcel;I)V": first the parcel reference (zero for null), then the
                // flags as a JNI int.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : dest.Handle);
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps dest alive until Java has finished writing through its copied handle.
                GC.KeepAlive(dest);
            }
        }

        /// <summary>
        /// Builds the callback delegate for getApiPath on first request. It is used only when a
        /// managed subclass overrides ApiPath.
        /// </summary>
        private static Delegate GetGetApiPathHandler()
        {
            if (cb_getApiPath_GetApiPath_Ljava_lang_String_ == null)
                cb_getApiPath_GetApiPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetApiPath));
            return cb_getApiPath_GetApiPath_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns a new Java string local reference made from the managed ApiPath. The JVM frees
        /// it once the native method returns, and a null ApiPath becomes a null Java reference.
        /// </summary>
        private static IntPtr n_GetApiPath(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ApiPath);
        }

        /// <summary>
        /// Returns the API path for this type of payment method.
        /// </summary>
        /// <returns>the API path for this type of <c>PaymentMethod</c></returns>
        public override unsafe string? ApiPath
        {
            [Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register("getApiPath", "()Ljava/lang/String;", "GetGetApiPathHandler")]
            get
            {
                // The local reference is read into a managed string and then released. A null from
                // Java comes through as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getApiPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily builds the callback for isAuthenticationInsightRequested. Java needs it only when
        /// a managed subclass overrides the getter of AuthenticationInsightRequested.
        /// </summary>
        private static Delegate GetIsAuthenticationInsightRequestedHandler()
        {
            if (cb_isAuthenticationInsightRequested_IsAuthenticationInsightRequested_Z == null)
                cb_isAuthenticationInsightRequested_IsAuthenticationInsightRequested_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsAuthenticationInsightRequested));
            return cb_isAuthenticationInsightRequested_IsAuthenticationInsightRequested_Z;
        }

        /// <summary>
        /// Reads the virtual property on the peer found for Java's this-handle. A subclass override
        /// therefore answers Java's isAuthenticationInsightRequested call, and the bool returns to
        /// Java as a JNI boolean.
        /// </summary>
        private static bool n_IsAuthenticationInsightRequested(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AuthenticationInsightRequested;
        }

        private static Delegate GetSetAuthenticationInsightRequested_ZHandler()
        {
            if (cb_setAuthenticationInsightRequested_SetAuthenticationInsightRequested_Z_V == null)
                cb_setAuthenticationInsightRequested_SetAuthenticationInsightRequested_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetAuthenticationInsightRequested_Z));
            return cb_setAuthenticationInsightRequested_SetAuthenticationInsightRequested_Z_V;
        }

        /// <summary>
        /// Java's boolean argument arrives already as a bool. It is assigned through the virtual
        /// property, so a subclass override of the setter runs.
        /// </summary>
        private static void n_SetAuthenticationInsightRequested_Z(IntPtr jnienv, IntPtr native__this, bool requested)
        {
            Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AuthenticationInsightRequested = requested;
        }

        /// <summary>
        /// Pairs Java's isAuthenticationInsightRequested with setAuthenticationInsightRequested.
        /// Both accessors go straight to Java, so the wrapper holds no copy and a value set from
        /// Java is seen by the next managed read.
        /// </summary>
        public virtual unsafe bool AuthenticationInsightRequested
        {
            [Register("isAuthenticationInsightRequested", "()Z", "GetIsAuthenticationInsightRequestedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAuthenticationInsightRequested.()Z", this, null);
            }
            [Register("setAuthenticationInsightRequested", "(Z)V", "GetSetAuthenticationInsightRequested_ZHandler")]
            set
            {
                // A bool needs no local reference, so unlike the string setters there is nothing
                // to delete after the call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAuthenticationInsightRequested.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Returns the same delegate object for every registration after the first, so all
        /// subclasses share one callback for getCardholderName.
        /// </summary>
        private static Delegate GetGetCardholderNameHandler()
        {
            if (cb_getCardholderName_GetCardholderName_Ljava_lang_String_ == null)
                cb_getCardholderName_GetCardholderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCardholderName));
            return cb_getCardholderName_GetCardholderName_Ljava_lang_String_;
        }

        /// <summary>
        /// Creates a Java string from the override's result. For "A B", Java receives a new
        /// two-word string through a local handle that the JVM frees when the call returns.
        /// </summary>
        private static IntPtr n_GetCardholderName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CardholderName);
        }

        private static Delegate GetSetCardholderName_Ljava_lang_String_Handler()
        {
            if (cb_setCardholderName_SetCardholderName_Ljava_lang_String__V == null)
                cb_setCardholderName_SetCardholderName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCardholderName_Ljava_lang_String_));
            return cb_setCardholderName_SetCardholderName_Ljava_lang_String__V;
        }

        /// <summary>
        /// Java's string argument is only borrowed. GetString copies its text into a managed string
        /// without deleting the reference, which the JVM frees when the native call ends, and a
        /// null Java string becomes null.
        /// </summary>
        private static void n_SetCardholderName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.CardholderName = value;
        }

        /// <summary>
        /// No value is cached in the wrapper. Each get makes a JNI call and builds a new managed
        /// string, so two reads cost two calls and may give two distinct string objects with equal
        /// text.
        /// </summary>
        public virtual unsafe string? CardholderName
        {
            [Register("getCardholderName", "()Ljava/lang/String;", "GetGetCardholderNameHandler")]
            get
            {
                // With TransferLocalRef, GetString copies the text and then deletes the local
                // reference Java returned. Without that, repeated reads would keep filling the
                // thread's local reference table.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCardholderName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCardholderName", "(Ljava/lang/String;)V", "GetSetCardholderName_Ljava_lang_String_Handler")]
            set
            {
                // Turns the managed string into a new Java string local reference that this setter
                // owns; null stays a null reference.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCardholderName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Runs even when the Java setter throws, so the local reference is released.
                    // Without it, setters called in a loop on a thread that does not return to
                    // Java would exhaust the local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This method's name is the third argument of the Register attribute on the Company
        /// getter. Renaming one without the other stops Java from reaching a subclass override.
        /// </summary>
        private static Delegate GetGetCompanyHandler()
        {
            if (cb_getCompany_GetCompany_Ljava_lang_String_ == null)
                cb_getCompany_GetCompany_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCompany));
            return cb_getCompany_GetCompany_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns Company to Java as a new local string reference, with null passed as a zero
        /// handle.
        /// </summary>
        private static IntPtr n_GetCompany(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Company);
        }

        private static Delegate GetSetCompany_Ljava_lang_String_Handler()
        {
            if (cb_setCompany_SetCompany_Ljava_lang_String__V == null)
                cb_setCompany_SetCompany_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCompany_Ljava_lang_String_));
            return cb_setCompany_SetCompany_Ljava_lang_String__V;
        }

        /// <summary>
        /// Lets a Java call to setCompany land in a managed override of the Company setter.
        /// </summary>
        private static void n_SetCompany_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.Company = value;
        }

        /// <summary>
        /// Example round trip: setting Company to "X" creates one Java string and passes its handle
        /// as the only argument to setCompany(Ljava/lang/String;)V, then deletes the handle. A
        /// later read calls getCompany and copies the returned Java string, giving "X" if the Java
        /// object stored it unchanged.
        /// </summary>
        public virtual unsafe string? Company
        {
            [Register("getCompany", "()Ljava/lang/String;", "GetGetCompanyHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCompany.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCompany", "(Ljava/lang/String;)V", "GetSetCompany_Ljava_lang_String_Handler")]
            set
            {
                // NewString copies the characters, so the Java string and the managed value are
                // independent once this line returns.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCompany.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Only the Register attribute on the CountryCode getter refers to this method, by name.
        /// Nothing in C# calls it directly.
        /// </summary>
        private static Delegate GetGetCountryCodeHandler()
        {
            if (cb_getCountryCode_GetCountryCode_Ljava_lang_String_ == null)
                cb_getCountryCode_GetCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountryCode));
            return cb_getCountryCode_GetCountryCode_Ljava_lang_String_;
        }

        /// <summary>
        /// The peer lookup uses jnienv for the calling thread. The handle comes from that thread's
        /// native call and must not be used after the call returns.
        /// </summary>
        private static IntPtr n_GetCountryCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CountryCode);
        }

        private static Delegate GetSetCountryCode_Ljava_lang_String_Handler()
        {
            if (cb_setCountryCode_SetCountryCode_Ljava_lang_String__V == null)
                cb_setCountryCode_SetCountryCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCountryCode_Ljava_lang_String_));
            return cb_setCountryCode_SetCountryCode_Ljava_lang_String__V;
        }

        /// <summary>
        /// The borrowed argument is converted before the property is set. If the setter throws,
        /// CreateDelegate's wrapper reports the exception to Java.
        /// </summary>
        private static void n_SetCountryCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.CountryCode = value;
        }

        /// <summary>
        /// The text passes through unchanged in both directions. No format, case or length check
        /// happens on the managed side.
        /// </summary>
        public virtual unsafe string? CountryCode
        {
            [Register("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    // The key joins the Java method name and its JNI signature with a dot. Here
                    // "(Ljava/lang/String;)V" means one String argument and a void result.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCountryCode.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getCvv callback on first use and keeps it in its own static field, so each
        /// Java method has a distinct delegate.
        /// </summary>
        private static Delegate GetGetCvvHandler()
        {
            if (cb_getCvv_GetCvv_Ljava_lang_String_ == null)
                cb_getCvv_GetCvv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCvv));
            return cb_getCvv_GetCvv_Ljava_lang_String_;
        }

        private static IntPtr n_GetCvv(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Cvv);
        }

        private static Delegate GetSetCvv_Ljava_lang_String_Handler()
        {
            if (cb_setCvv_SetCvv_Ljava_lang_String__V == null)
                cb_setCvv_SetCvv_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCvv_Ljava_lang_String_));
            return cb_setCvv_SetCvv_Ljava_lang_String__V;
        }

        /// <summary>
        /// Runs only for managed subclasses. A plain Card_ wraps the Java class itself, which has
        /// no native methods, so a Java call to setCvv then runs entirely in Java.
        /// </summary>
        private static void n_SetCvv_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.Cvv = value;
        }

        /// <summary>
        /// The value lives only in the Java object. Both get and set cross JNI every time, and the
        /// wrapper stores nothing.
        /// </summary>
        public virtual unsafe string? Cvv
        {
            [Register("getCvv", "()Ljava/lang/String;", "GetGetCvvHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCvv.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCvv", "(Ljava/lang/String;)V", "GetSetCvv_Ljava_lang_String_Handler")]
            set
            {
                // If NewString throws, nothing was created and the try block is never entered. The
                // finally therefore only deletes a reference that exists.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCvv.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getExpirationDate callback lazily; a plain Card_ never asks for it.
        /// </summary>
        private static Delegate GetGetExpirationDateHandler()
        {
            if (cb_getExpirationDate_GetExpirationDate_Ljava_lang_String_ == null)
                cb_getExpirationDate_GetExpirationDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExpirationDate));
            return cb_getExpirationDate_GetExpirationDate_Ljava_lang_String_;
        }

        private static IntPtr n_GetExpirationDate(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationDate);
        }

        private static Delegate GetSetExpirationDate_Ljava_lang_String_Handler()
        {
            if (cb_setExpirationDate_SetExpirationDate_Ljava_lang_String__V == null)
                cb_setExpirationDate_SetExpirationDate_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetExpirationDate_Ljava_lang_String_));
            return cb_setExpirationDate_SetExpirationDate_Ljava_lang_String__V;
        }

        /// <summary>
        /// The argument handle is borrowed. Deleting it here would free a reference the JVM still
        /// owns for the rest of the native call.
        /// </summary>
        private static void n_SetExpirationDate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.ExpirationDate = value;
        }

        /// <summary>
        /// ExpirationDate, ExpirationMonth and ExpirationYear map to three separate Java accessor
        /// pairs. This class neither derives one from the others nor checks that they agree.
        /// </summary>
        public virtual unsafe string? ExpirationDate
        {
            [Register("getExpirationDate", "()Ljava/lang/String;", "GetGetExpirationDateHandler")]
            get
            {
                // A null result from getExpirationDate comes back as null, not as an empty string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExpirationDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationDate", "(Ljava/lang/String;)V", "GetSetExpirationDate_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setExpirationDate.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getExpirationMonth callback on its first request.
        /// </summary>
        private static Delegate GetGetExpirationMonthHandler()
        {
            if (cb_getExpirationMonth_GetExpirationMonth_Ljava_lang_String_ == null)
                cb_getExpirationMonth_GetExpirationMonth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExpirationMonth));
            return cb_getExpirationMonth_GetExpirationMonth_Ljava_lang_String_;
        }

        /// <summary>
        /// NewString copies the managed text exactly. For "07", Java receives a two-character
        /// string with the leading zero kept.
        /// </summary>
        private static IntPtr n_GetExpirationMonth(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationMonth);
        }

        private static Delegate GetSetExpirationMonth_Ljava_lang_String_Handler()
        {
            if (cb_setExpirationMonth_SetExpirationMonth_Ljava_lang_String__V == null)
                cb_setExpirationMonth_SetExpirationMonth_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetExpirationMonth_Ljava_lang_String_));
            return cb_setExpirationMonth_SetExpirationMonth_Ljava_lang_String__V;
        }

        private static void n_SetExpirationMonth_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.ExpirationMonth = value;
        }

        /// <summary>
        /// Held as a string, not a number, so a value such as "07" keeps its leading zero in both
        /// directions.
        /// </summary>
        public virtual unsafe string? ExpirationMonth
        {
            [Register("getExpirationMonth", "()Ljava/lang/String;", "GetGetExpirationMonthHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExpirationMonth.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationMonth", "(Ljava/lang/String;)V", "GetSetExpirationMonth_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setExpirationMonth.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getExpirationYear callback on its first request.
        /// </summary>
        private static Delegate GetGetExpirationYearHandler()
        {
            if (cb_getExpirationYear_GetExpirationYear_Ljava_lang_String_ == null)
                cb_getExpirationYear_GetExpirationYear_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExpirationYear));
            return cb_getExpirationYear_GetExpirationYear_Ljava_lang_String_;
        }

        private static IntPtr n_GetExpirationYear(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpirationYear);
        }

        private static Delegate GetSetExpirationYear_Ljava_lang_String_Handler()
        {
            if (cb_setExpirationYear_SetExpirationYear_Ljava_lang_String__V == null)
                cb_setExpirationYear_SetExpirationYear_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetExpirationYear_Ljava_lang_String_));
            return cb_setExpirationYear_SetExpirationYear_Ljava_lang_String__V;
        }

        /// <summary>
        /// An empty Java string arrives as an empty managed string; only a null reference becomes
        /// null.
        /// </summary>
        private static void n_SetExpirationYear_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.ExpirationYear = value;
        }

        /// <summary>
        /// Also a string, with no parsing or range check here. Whatever text is set is exactly what
        /// Java receives.
        /// </summary>
        public virtual unsafe string? ExpirationYear
        {
            [Register("getExpirationYear", "()Ljava/lang/String;", "GetGetExpirationYearHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExpirationYear.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExpirationYear", "(Ljava/lang/String;)V", "GetSetExpirationYear_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setExpirationYear.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds and caches the getExtendedAddress delegate for subclass registration.
        /// </summary>
        private static Delegate GetGetExtendedAddressHandler()
        {
            if (cb_getExtendedAddress_GetExtendedAddress_Ljava_lang_String_ == null)
                cb_getExtendedAddress_GetExtendedAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetExtendedAddress));
            return cb_getExtendedAddress_GetExtendedAddress_Ljava_lang_String_;
        }

        private static IntPtr n_GetExtendedAddress(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExtendedAddress);
        }

        private static Delegate GetSetExtendedAddress_Ljava_lang_String_Handler()
        {
            if (cb_setExtendedAddress_SetExtendedAddress_Ljava_lang_String__V == null)
                cb_setExtendedAddress_SetExtendedAddress_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetExtendedAddress_Ljava_lang_String_));
            return cb_setExtendedAddress_SetExtendedAddress_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's argument and then calls the virtual setter. A subclass that keeps the
        /// value elsewhere still sees every Java-side setExtendedAddress call.
        /// </summary>
        private static void n_SetExtendedAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.ExtendedAddress = value;
        }

        /// <summary>
        /// The getter and setter use separate handler methods and cache fields. Overriding only one
        /// accessor in a subclass still leaves the other going to Java.
        /// </summary>
        public virtual unsafe string? ExtendedAddress
        {
            [Register("getExtendedAddress", "()Ljava/lang/String;", "GetGetExtendedAddressHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getExtendedAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExtendedAddress", "(Ljava/lang/String;)V", "GetSetExtendedAddress_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setExtendedAddress.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getFirstName callback on first request.
        /// </summary>
        private static Delegate GetGetFirstNameHandler()
        {
            if (cb_getFirstName_GetFirstName_Ljava_lang_String_ == null)
                cb_getFirstName_GetFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetFirstName));
            return cb_getFirstName_GetFirstName_Ljava_lang_String_;
        }

        private static IntPtr n_GetFirstName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirstName);
        }

        private static Delegate GetSetFirstName_Ljava_lang_String_Handler()
        {
            if (cb_setFirstName_SetFirstName_Ljava_lang_String__V == null)
                cb_setFirstName_SetFirstName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetFirstName_Ljava_lang_String_));
            return cb_setFirstName_SetFirstName_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual FirstName setter.
        /// </summary>
        private static void n_SetFirstName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.FirstName = value;
        }

        /// <summary>
        /// FirstName and LastName map to separate Java methods, and CardholderName is a third,
        /// independent accessor. This class does not combine or split them.
        /// </summary>
        public virtual unsafe string? FirstName
        {
            [Register("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getFirstName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setFirstName", "(Ljava/lang/String;)V", "GetSetFirstName_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    // If Java's setFirstName throws, this call raises a managed exception, and the
                    // finally below still releases the string reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setFirstName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getLastName callback on first request.
        /// </summary>
        private static Delegate GetGetLastNameHandler()
        {
            if (cb_getLastName_GetLastName_Ljava_lang_String_ == null)
                cb_getLastName_GetLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLastName));
            return cb_getLastName_GetLastName_Ljava_lang_String_;
        }

        private static IntPtr n_GetLastName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LastName);
        }

        private static Delegate GetSetLastName_Ljava_lang_String_Handler()
        {
            if (cb_setLastName_SetLastName_Ljava_lang_String__V == null)
                cb_setLastName_SetLastName_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLastName_Ljava_lang_String_));
            return cb_setLastName_SetLastName_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual LastName setter.
        /// </summary>
        private static void n_SetLastName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.LastName = value;
        }

        /// <summary>
        /// Like the other string properties, every access crosses JNI. Reading several fields
        /// therefore costs one call each.
        /// </summary>
        public virtual unsafe string? LastName
        {
            [Register("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLastName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLastName", "(Ljava/lang/String;)V", "GetSetLastName_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setLastName.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getLocality callback on first request.
        /// </summary>
        private static Delegate GetGetLocalityHandler()
        {
            if (cb_getLocality_GetLocality_Ljava_lang_String_ == null)
                cb_getLocality_GetLocality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLocality));
            return cb_getLocality_GetLocality_Ljava_lang_String_;
        }

        private static IntPtr n_GetLocality(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Locality);
        }

        private static Delegate GetSetLocality_Ljava_lang_String_Handler()
        {
            if (cb_setLocality_SetLocality_Ljava_lang_String__V == null)
                cb_setLocality_SetLocality_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLocality_Ljava_lang_String_));
            return cb_setLocality_SetLocality_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual Locality setter.
        /// </summary>
        private static void n_SetLocality_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.Locality = value;
        }

        /// <summary>
        /// Getter and setter use the Java method names getLocality and setLocality with String
        /// signatures. A change on the Java side must be mirrored in these keys.
        /// </summary>
        public virtual unsafe string? Locality
        {
            [Register("getLocality", "()Ljava/lang/String;", "GetGetLocalityHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLocality.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLocality", "(Ljava/lang/String;)V", "GetSetLocality_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setLocality.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getMerchantAccountId callback on first request.
        /// </summary>
        private static Delegate GetGetMerchantAccountIdHandler()
        {
            if (cb_getMerchantAccountId_GetMerchantAccountId_Ljava_lang_String_ == null)
                cb_getMerchantAccountId_GetMerchantAccountId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMerchantAccountId));
            return cb_getMerchantAccountId_GetMerchantAccountId_Ljava_lang_String_;
        }

        private static IntPtr n_GetMerchantAccountId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MerchantAccountId);
        }

        private static Delegate GetSetMerchantAccountId_Ljava_lang_String_Handler()
        {
            if (cb_setMerchantAccountId_SetMerchantAccountId_Ljava_lang_String__V == null)
                cb_setMerchantAccountId_SetMerchantAccountId_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetMerchantAccountId_Ljava_lang_String_));
            return cb_setMerchantAccountId_SetMerchantAccountId_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual MerchantAccountId setter.
        /// </summary>
        private static void n_SetMerchantAccountId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.MerchantAccountId = value;
        }

        /// <summary>
        /// The value is forwarded as given. The wrapper neither trims it nor checks it against
        /// anything.
        /// </summary>
        public virtual unsafe string? MerchantAccountId
        {
            [Register("getMerchantAccountId", "()Ljava/lang/String;", "GetGetMerchantAccountIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMerchantAccountId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMerchantAccountId", "(Ljava/lang/String;)V", "GetSetMerchantAccountId_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setMerchantAccountId.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getNumber callback on first request.
        /// </summary>
        private static Delegate GetGetNumberHandler()
        {
            if (cb_getNumber_GetNumber_Ljava_lang_String_ == null)
                cb_getNumber_GetNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNumber));
            return cb_getNumber_GetNumber_Ljava_lang_String_;
        }

        private static IntPtr n_GetNumber(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Number);
        }

        private static Delegate GetSetNumber_Ljava_lang_String_Handler()
        {
            if (cb_setNumber_SetNumber_Ljava_lang_String__V == null)
                cb_setNumber_SetNumber_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetNumber_Ljava_lang_String_));
            return cb_setNumber_SetNumber_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual Number setter.
        /// </summary>
        private static void n_SetNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.Number = value;
        }

        /// <summary>
        /// Kept as text, so spaces, dashes or leading zeros in the value cross the boundary
        /// unchanged.
        /// </summary>
        public virtual unsafe string? Number
        {
            [Register("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getNumber.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setNumber.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getPostalCode callback on first request.
        /// </summary>
        private static Delegate GetGetPostalCodeHandler()
        {
            if (cb_getPostalCode_GetPostalCode_Ljava_lang_String_ == null)
                cb_getPostalCode_GetPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPostalCode));
            return cb_getPostalCode_GetPostalCode_Ljava_lang_String_;
        }

        private static IntPtr n_GetPostalCode(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PostalCode);
        }

        private static Delegate GetSetPostalCode_Ljava_lang_String_Handler()
        {
            if (cb_setPostalCode_SetPostalCode_Ljava_lang_String__V == null)
                cb_setPostalCode_SetPostalCode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPostalCode_Ljava_lang_String_));
            return cb_setPostalCode_SetPostalCode_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual PostalCode setter.
        /// </summary>
        private static void n_SetPostalCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.PostalCode = value;
        }

        /// <summary>
        /// A string rather than a number, so a value such as "01234" keeps its leading zero.
        /// </summary>
        public virtual unsafe string? PostalCode
        {
            [Register("getPostalCode", "()Ljava/lang/String;", "GetGetPostalCodeHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPostalCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPostalCode", "(Ljava/lang/String;)V", "GetSetPostalCode_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPostalCode.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getRegion callback on first request.
        /// </summary>
        private static Delegate GetGetRegionHandler()
        {
            if (cb_getRegion_GetRegion_Ljava_lang_String_ == null)
                cb_getRegion_GetRegion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRegion));
            return cb_getRegion_GetRegion_Ljava_lang_String_;
        }

        private static IntPtr n_GetRegion(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Region);
        }

        private static Delegate GetSetRegion_Ljava_lang_String_Handler()
        {
            if (cb_setRegion_SetRegion_Ljava_lang_String__V == null)
                cb_setRegion_SetRegion_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetRegion_Ljava_lang_String_));
            return cb_setRegion_SetRegion_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual Region setter.
        /// </summary>
        private static void n_SetRegion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.Region = value;
        }

        /// <summary>
        /// Forwards Region as given, the same way as the other address fields.
        /// </summary>
        public virtual unsafe string? Region
        {
            [Register("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getRegion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRegion", "(Ljava/lang/String;)V", "GetSetRegion_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRegion.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Builds the getShouldValidate callback lazily; it is used only when a subclass overrides
        /// the getter.
        /// </summary>
        private static Delegate GetGetShouldValidateHandler()
        {
            if (cb_getShouldValidate_GetShouldValidate_Z == null)
                cb_getShouldValidate_GetShouldValidate_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetShouldValidate));
            return cb_getShouldValidate_GetShouldValidate_Z;
        }

        /// <summary>
        /// The peer's virtual ShouldValidate answers Java's getShouldValidate call, so an override
        /// decides the result Java sees.
        /// </summary>
        private static bool n_GetShouldValidate(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShouldValidate;
        }

        private static Delegate GetSetShouldValidate_ZHandler()
        {
            if (cb_setShouldValidate_SetShouldValidate_Z_V == null)
                cb_setShouldValidate_SetShouldValidate_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShouldValidate_Z));
            return cb_setShouldValidate_SetShouldValidate_Z_V;
        }

        /// <summary>
        /// Java's boolean becomes the bool assigned to the virtual setter.
        /// </summary>
        private static void n_SetShouldValidate_Z(IntPtr jnienv, IntPtr native__this, bool shouldValidate)
        {
            Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShouldValidate = shouldValidate;
        }

        /// <summary>
        /// Maps to the pair getShouldValidate "()Z" and setShouldValidate "(Z)V". A value set here
        /// is read back from Java, not from a managed field.
        /// </summary>
        public virtual unsafe bool ShouldValidate
        {
            [Register("getShouldValidate", "()Z", "GetGetShouldValidateHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getShouldValidate.()Z", this, null);
            }
            [Register("setShouldValidate", "(Z)V", "GetSetShouldValidate_ZHandler")]
            set
            {
                // The bool is packed directly into the argument slot as a JNI boolean; there is no
                // reference to release.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setShouldValidate.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Builds the getStreetAddress callback on first request.
        /// </summary>
        private static Delegate GetGetStreetAddressHandler()
        {
            if (cb_getStreetAddress_GetStreetAddress_Ljava_lang_String_ == null)
                cb_getStreetAddress_GetStreetAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStreetAddress));
            return cb_getStreetAddress_GetStreetAddress_Ljava_lang_String_;
        }

        private static IntPtr n_GetStreetAddress(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StreetAddress);
        }

        private static Delegate GetSetStreetAddress_Ljava_lang_String_Handler()
        {
            if (cb_setStreetAddress_SetStreetAddress_Ljava_lang_String__V == null)
                cb_setStreetAddress_SetStreetAddress_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetStreetAddress_Ljava_lang_String_));
            return cb_setStreetAddress_SetStreetAddress_Ljava_lang_String__V;
        }

        /// <summary>
        /// Converts Java's string and hands it to the virtual StreetAddress setter.
        /// </summary>
        private static void n_SetStreetAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Card_ card = Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            card.StreetAddress = value;
        }

        /// <summary>
        /// The last of the string properties. It follows the same pattern: the getter copies and
        /// deletes Java's returned reference, and the setter creates and deletes its own.
        /// </summary>
        public virtual unsafe string? StreetAddress
        {
            [Register("getStreetAddress", "()Ljava/lang/String;", "GetGetStreetAddressHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getStreetAddress.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStreetAddress", "(Ljava/lang/String;)V", "GetSetStreetAddress_Ljava_lang_String_Handler")]
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setStreetAddress.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Marked Obsolete like the BuildJSON it serves. In C#, using an obsolete member inside an
        /// obsolete member raises no warning.
        /// </summary>
        [Obsolete]
        private static Delegate GetBuildJSONHandler()
        {
            if (cb_buildJSON_BuildJSON_Lorg_json_JSONObject_ == null)
                cb_buildJSON_BuildJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_BuildJSON));
            return cb_buildJSON_BuildJSON_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// ToLocalJniHandle makes a new local reference to the JSONObject returned by the managed
        /// override, or a zero handle when it is null. The JVM takes that reference over when the
        /// native method returns.
        /// </summary>
        [Obsolete]
        private static IntPtr n_BuildJSON(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BuildJSON());
        }

        /// <summary>
        /// Overrides the base BuildJSON and asks the Java object to build its JSON form.
        /// </summary>
        [Obsolete("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.")]
        [Register("buildJSON", "()Lorg/json/JSONObject;", "GetBuildJSONHandler")]
        public override unsafe Org.Json.JSONObject? BuildJSON()
        {
            // TransferLocalRef lets the wrapper take over the local reference Java returned.
            // GetObject may hand back an existing wrapper for the same Java object, and a null
            // result stays null.
            return Java.Lang.Object.GetObject<Org.Json.JSONObject>(_members.InstanceMethods.InvokeVirtualObjectMethod("buildJSON.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds the describeContents callback on first request. Java needs it only when a
        /// subclass overrides DescribeContents.
        /// </summary>
        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents_DescribeContents_I == null)
                cb_describeContents_DescribeContents_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents_DescribeContents_I;
        }

        /// <summary>
        /// Returns the override's int to Java unchanged.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Card_>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents();
        }

        /// <summary>
        /// Implements Parcelable.describeContents by asking Java. The int is passed back unchanged;
        /// for example, a Java result of 1 (CONTENTS_FILE_DESCRIPTOR) arrives as 1.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // The signature "()I" means no arguments and a JNI int result, read here as a 32-bit
            // int.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }
    }
}
