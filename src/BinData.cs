/*
 * Wraps a Java Parcelable that exposes nine string values, among them IssuingBank,
 * CountryOfIssuance, ProductId and flag-like values such as Debit and Prepaid that Java returns as
 * strings rather than booleans. A managed caller can create an empty instance, build one from a
 * JSONObject through the protected static FromJson, read the values and write the object into a
 * Parcel. All calls go through the shared _members table by encoded name-and-signature strings.
 * Each getter is paired with its own cached delegate and n_ callback, so Java can reach a managed
 * subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	[global::Android.Runtime.RegisterAttribute ("com/belvitia/api/BinData", DoNotGenerateAcw=true)]
	public class BinData : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Ties the JNI class name to this type; the Java class and every method and field ID used
		/// below are looked up through it by encoded string and cached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BinData", typeof (BinData));
		/// <summary>
		/// Raw handle of the Java class, read from the same cached peer type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides name the Java class and managed type behind this wrapper, letting the
		/// runtime tell a plain wrapper from a managed subclass when dispatching calls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java BinData that already exists; transfer says who owns the reference and later
		/// releases it.
		/// </summary>
		protected BinData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// This field is generated for the Android Parcelable `.CREATOR` functionality in Java
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? CREATOR {
			// Reads the static Java CREATOR field on every access and hands the local reference
			// from that read to the new wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/constructor[@name='BinData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BinData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle here means the runtime has
			// built this object around a Java instance that already exists, and a second Java
			// object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is passed so that, for a managed subclass, the Java object is created
				// from that subclass's own Java class rather than plain BinData.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must come before FinishCreateInstance, which runs the Java no-argument
				// constructor on the object already tied to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Commercial callback, created on first request by the handler below and
		/// reused afterwards.
		/// </summary>
		static global::System.Delegate? cb_getCommercial;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this handler up by the name given in the Register attribute on
		/// Commercial and uses it when a managed subclass overrides that getter.
		/// </summary>
		static global::System.Delegate GetGetCommercialHandler ()
		{
			if (cb_getCommercial == null)
				cb_getCommercial = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommercial);
			return cb_getCommercial;
		}

		/// <summary>
		/// Java calls in here: the peer is found without taking its reference, the virtual getter
		/// runs so an override is honoured, and the .NET string goes back as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetCommercial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Commercial);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getCommercial' and count(parameter)=0]"
		public virtual unsafe string? Commercial {
			// Calls Java getCommercial and turns the returned local reference into a .NET string,
			// releasing the reference; a null Java string gives null.
			[Register ("getCommercial", "()Ljava/lang/String;", "GetGetCommercialHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCommercial.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Same lazy cache-and-reuse pattern as the Commercial callback, for CountryOfIssuance.
		/// </summary>
		static global::System.Delegate? cb_getCountryOfIssuance;
#pragma warning disable 0169
		static global::System.Delegate GetGetCountryOfIssuanceHandler ()
		{
			if (cb_getCountryOfIssuance == null)
				cb_getCountryOfIssuance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryOfIssuance);
			return cb_getCountryOfIssuance;
		}

		static IntPtr n_GetCountryOfIssuance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CountryOfIssuance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getCountryOfIssuance' and count(parameter)=0]"
		public virtual unsafe string? CountryOfIssuance {
			// The value is whatever string the Java getter returns; no parsing or checking happens
			// on this side.
			[Register ("getCountryOfIssuance", "()Ljava/lang/String;", "GetGetCountryOfIssuanceHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryOfIssuance.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getDebit;
#pragma warning disable 0169
		static global::System.Delegate GetGetDebitHandler ()
		{
			if (cb_getDebit == null)
				cb_getDebit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDebit);
			return cb_getDebit;
		}

		static IntPtr n_GetDebit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Debit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getDebit' and count(parameter)=0]"
		public virtual unsafe string? Debit {
			// Debit is a string, not a bool, because the Java signature returns java/lang/String,
			// so any test of its value is a text comparison.
			[Register ("getDebit", "()Ljava/lang/String;", "GetGetDebitHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDebit.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getDurbinRegulated;
#pragma warning disable 0169
		static global::System.Delegate GetGetDurbinRegulatedHandler ()
		{
			if (cb_getDurbinRegulated == null)
				cb_getDurbinRegulated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDurbinRegulated);
			return cb_getDurbinRegulated;
		}

		static IntPtr n_GetDurbinRegulated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString makes a new Java string that is handed back to the Java caller as
			// the return value.
			return JNIEnv.NewString (__this.DurbinRegulated);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getDurbinRegulated' and count(parameter)=0]"
		public virtual unsafe string? DurbinRegulated {
			// Read fresh from Java on every access; nothing is cached on the managed side, so two
			// reads cost two JNI calls.
			[Register ("getDurbinRegulated", "()Ljava/lang/String;", "GetGetDurbinRegulatedHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDurbinRegulated.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getHealthcare;
#pragma warning disable 0169
		static global::System.Delegate GetGetHealthcareHandler ()
		{
			if (cb_getHealthcare == null)
				cb_getHealthcare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHealthcare);
			return cb_getHealthcare;
		}

		/// <summary>
		/// native__this is the Java object on which getHealthcare was invoked; DoNotTransfer leaves
		/// that reference with the caller.
		/// </summary>
		static IntPtr n_GetHealthcare (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Healthcare);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getHealthcare' and count(parameter)=0]"
		public virtual unsafe string? Healthcare {
			[Register ("getHealthcare", "()Ljava/lang/String;", "GetGetHealthcareHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHealthcare.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// cb_getIssuingBank stays null until GetGetIssuingBankHandler first runs, so the delegate
		/// is built at most once per process and only on demand.
		/// </summary>
		static global::System.Delegate? cb_getIssuingBank;
#pragma warning disable 0169
		static global::System.Delegate GetGetIssuingBankHandler ()
		{
			if (cb_getIssuingBank == null)
				cb_getIssuingBank = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuingBank);
			return cb_getIssuingBank;
		}

		static IntPtr n_GetIssuingBank (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IssuingBank);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getIssuingBank' and count(parameter)=0]"
		public virtual unsafe string? IssuingBank {
			[Register ("getIssuingBank", "()Ljava/lang/String;", "GetGetIssuingBankHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getIssuingBank.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Each getter keeps its own delegate field, so registering an override of Payroll builds
		/// no delegates for the other getters.
		/// </summary>
		static global::System.Delegate? cb_getPayroll;
#pragma warning disable 0169
		static global::System.Delegate GetGetPayrollHandler ()
		{
			if (cb_getPayroll == null)
				cb_getPayroll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayroll);
			return cb_getPayroll;
		}

		static IntPtr n_GetPayroll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Payroll);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getPayroll' and count(parameter)=0]"
		public virtual unsafe string? Payroll {
			[Register ("getPayroll", "()Ljava/lang/String;", "GetGetPayrollHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPayroll.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getPrepaid;
#pragma warning disable 0169
		static global::System.Delegate GetGetPrepaidHandler ()
		{
			if (cb_getPrepaid == null)
				cb_getPrepaid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrepaid);
			return cb_getPrepaid;
		}

		static IntPtr n_GetPrepaid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Prepaid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getPrepaid' and count(parameter)=0]"
		public virtual unsafe string? Prepaid {
			// Prepaid follows the same string-returning call as the other getters, with the local
			// reference released after conversion.
			[Register ("getPrepaid", "()Ljava/lang/String;", "GetGetPrepaidHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPrepaid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getProductId;
#pragma warning disable 0169
		static global::System.Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='getProductId' and count(parameter)=0]"
		public virtual unsafe string? ProductId {
			// Returned as a string from the Java getProductId; the text passes through unchanged.
			[Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProductId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_describeContents;
#pragma warning disable 0169
		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// The Java describeContents call lands here and is forwarded to the virtual managed
		/// method, so the int an override returns is what Java sees.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// A null argument pointer is used because describeContents takes no parameters.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("fromJson", "(Lorg/json/JSONObject;)Lcom/belvitia/api/BinData;", "")]
		protected static unsafe global::Com.Belvitia.Api.BinData? FromJson (global::Org.Json.JSONObject? p0)
		{
			try {
				// One stack slot carrying the JSONObject handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// fromJson is static in Java, so the call goes through StaticMethods and needs no
				// instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lorg/json/JSONObject;)Lcom/belvitia/api/BinData;", __args);
				// The returned local reference is wrapped with TransferLocalRef, so the wrapper
				// takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONObject wrapper reachable until the Java call has finished with its
				// raw handle.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Belvitia.Api.BinData __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// dest is wrapped without owning its reference, since the Java caller still holds it;
			// flags arrive as a raw int and are cast back to the enum.
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='BinData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// KeepAlive stops dest from being collected while Java may still be using its
				// handle.
				GC.KeepAlive (dest);
			}
		}

	}
}
