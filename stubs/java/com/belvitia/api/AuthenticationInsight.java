// Stand-in for the card library's AuthenticationInsight, from the binding's Register names and
// signatures: the regulation environment that the gateway found for the card; it passes through a
// Parcel.
package com.belvitia.api;

import android.os.Parcel;
import android.os.Parcelable;
import org.json.JSONObject;

public class AuthenticationInsight implements Parcelable {
	private final String regulationEnvironment;

	public static final Creator<AuthenticationInsight> CREATOR = AuthenticationInsight::new;

	private AuthenticationInsight(String regulationEnvironment) {
		this.regulationEnvironment = regulationEnvironment;
	}

	private AuthenticationInsight(Parcel in) {
		regulationEnvironment = in.readString();
	}

	@Override
	public void writeToParcel(Parcel dest, int flags) {
		dest.writeString(regulationEnvironment);
	}

	@Override
	public int describeContents() {
		return 0;
	}

	static AuthenticationInsight fromJson(JSONObject json) {
		return json == null ? null : new AuthenticationInsight(json.optString("regulationEnvironment", null));
	}

	public String getRegulationEnvironment() { return regulationEnvironment; }
}
