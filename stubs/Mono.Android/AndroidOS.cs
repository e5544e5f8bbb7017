// Stand-in for Android.OS of .NET for Android, not the real assembly: Parcel and Parcelable, bound to
// the working android.os.Parcel in stubs/java (Debian's android.jar only throws).
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	/// <summary>
	/// This stub defines only None, while .NET for Android's enum also has ReturnValue.
	/// </summary>
	public enum ParcelableWriteFlags {
		None = 0,
	}

	public interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject {
		/// <summary>
		/// Only CreateFromParcel is bound in this stub, while the .NET for Android interface also
		/// declares NewArray (int size).
		/// </summary>
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcelable$Creator", typeof (IParcelableCreatorInvoker));

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (source);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));

		Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe Parcel Obtain ()
			=> GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe void SetDataPosition (int pos)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataPosition.(I)V", this, args);
		}

		public unsafe void Recycle () => _members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
	}
}
