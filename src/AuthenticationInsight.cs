/*
 * Wraps a Java Parcelable object so managed code can read its regulation environment string, write
 * it into a Parcel and fetch its CREATOR. Each member forwards through the shared _members table
 * to the Java member named by an encoded name-and-signature string. The cached delegates and
 * static n_ methods let Java call back into a managed subclass override. Instances come only from
 * wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	[global::Android.Runtime.RegisterAttribute ("com/belvitia/api/AuthenticationInsight", DoNotGenerateAcw=true)]
	public class AuthenticationInsight : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Binds the JNI class name to this managed type and caches the Java class and member IDs
		/// that every call below looks up by its encoded string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/AuthenticationInsight", typeof (AuthenticationInsight));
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
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for, so the runtime can tell a plain wrapper from a managed subclass.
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
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected AuthenticationInsight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// This field is generated for the Android Parcelable `.CREATOR` functionality in Java
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? CREATOR {
			// Every read fetches the static Java field again; TransferLocalRef passes the local
			// reference from that read to the wrapper so it is released rather than leaked.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_getRegulationEnvironment;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the third Register argument and registers
		/// its delegate, built once and then reused, when a managed subclass overrides the getter.
		/// </summary>
		static global::System.Delegate GetGetRegulationEnvironmentHandler ()
		{
			if (cb_getRegulationEnvironment == null)
				cb_getRegulationEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegulationEnvironment);
			return cb_getRegulationEnvironment;
		}

		/// <summary>
		/// Called from Java: looks up the managed object without owning its reference, reads the
		/// virtual property so any override runs, and returns the value as a new Java string.
		/// </summary>
		static IntPtr n_GetRegulationEnvironment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.AuthenticationInsight __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.AuthenticationInsight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegulationEnvironment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='AuthenticationInsight']/method[@name='getRegulationEnvironment' and count(parameter)=0]"
		public virtual unsafe string? RegulationEnvironment {
			// The returned local string reference is turned into a .NET string and released; the
			// result may be null.
			[Register ("getRegulationEnvironment", "()Ljava/lang/String;", "GetGetRegulationEnvironmentHandler")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegulationEnvironment.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		static global::System.Delegate? cb_describeContents;
#pragma warning disable 0169
		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belvitia.Api.AuthenticationInsight __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.AuthenticationInsight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='AuthenticationInsight']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The Parcel is wrapped without owning its reference, and the raw int flags are cast to
		/// the enum before the virtual WriteToParcel runs.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Belvitia.Api.AuthenticationInsight __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.AuthenticationInsight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='AuthenticationInsight']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// Argument slots follow the Java signature order: the Parcel first, then the flags
				// as an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Only the raw handle of dest sits in the argument block, so KeepAlive holds its
				// wrapper until the Java call returns.
				GC.KeepAlive (dest);
			}
		}

	}
}
