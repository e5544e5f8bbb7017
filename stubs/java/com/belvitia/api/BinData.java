// Stand-in for the card library's BinData, from the binding's Register names and signatures: the
// card's issuer data, each value a string; it passes through a Parcel.
package com.belvitia.api;

import android.os.Parcel;
import android.os.Parcelable;
import org.json.JSONObject;

public class BinData implements Parcelable {
	private String commercial, countryOfIssuance, debit, durbinRegulated, healthcare, issuingBank, payroll, prepaid,
			productId;

	public static final Creator<BinData> CREATOR = BinData::new;

	public BinData() {
	}

	private BinData(Parcel in) {
		commercial = in.readString();
		countryOfIssuance = in.readString();
		debit = in.readString();
		durbinRegulated = in.readString();
		healthcare = in.readString();
		issuingBank = in.readString();
		payroll = in.readString();
		prepaid = in.readString();
		productId = in.readString();
	}

	@Override
	public void writeToParcel(Parcel dest, int flags) {
		for (String value : new String[] {commercial, countryOfIssuance, debit, durbinRegulated, healthcare, issuingBank,
				payroll, prepaid, productId})
			dest.writeString(value);
	}

	@Override
	public int describeContents() {
		return 0;
	}

	// A value the JSON does not hold stays null.
	protected static BinData fromJson(JSONObject json) {
		BinData binData = new BinData();
		if (json == null)
			return binData;
		binData.commercial = json.optString("commercial", null);
		binData.countryOfIssuance = json.optString("countryOfIssuance", null);
		binData.debit = json.optString("debit", null);
		binData.durbinRegulated = json.optString("durbinRegulated", null);
		binData.healthcare = json.optString("healthcare", null);
		binData.issuingBank = json.optString("issuingBank", null);
		binData.payroll = json.optString("payroll", null);
		binData.prepaid = json.optString("prepaid", null);
		binData.productId = json.optString("productId", null);
		return binData;
	}

	public String getCommercial() { return commercial; }
	public String getCountryOfIssuance() { return countryOfIssuance; }
	public String getDebit() { return debit; }
	public String getDurbinRegulated() { return durbinRegulated; }
	public String getHealthcare() { return healthcare; }
	public String getIssuingBank() { return issuingBank; }
	public String getPayroll() { return payroll; }
	public String getPrepaid() { return prepaid; }
	public String getProductId() { return productId; }
}
