// Stand-in for android.os.Parcelable, whose copy in Debian's android.jar only throws.
package android.os;

public interface Parcelable {
	int describeContents();

	void writeToParcel(Parcel dest, int flags);

	interface Creator<T> {
		T createFromParcel(Parcel source);
	}
}
