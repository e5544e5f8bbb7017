// Stand-in for the card library's BinData, from the binding's Register names and signatures: the
// card's issuer data, each value a string.
package com.belvitia.api;

import org.json.JSONObject;

public class BinData {
	private String commercial, countryOfIssuance, debit, durbinRegulated, healthcare, issuingBank, payroll, prepaid,
			productId;

	public BinData() {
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
