// Stand-in for android.os.Parcel, whose copy in Debian's android.jar only throws: the values written
// are kept in memory in order, and the data position counts values, not bytes.
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
	private final List<Object> values = new ArrayList<>();
	private int position;

	private Parcel() {
	}

	public static Parcel obtain() {
		return new Parcel();
	}

	public void recycle() {
		values.clear();
		position = 0;
	}

	public void setDataPosition(int pos) {
		position = pos;
	}

	public void writeString(String value) {
		write(value);
	}

	public void writeInt(int value) {
		write(value);
	}

	public String readString() {
		return (String) values.get(position++);
	}

	public int readInt() {
		return (Integer) values.get(position++);
	}

	private void write(Object value) {
		if (position < values.size())
			values.set(position, value);
		else
			values.add(value);
		position++;
	}
}
