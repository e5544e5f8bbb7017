// Stand-in for the card library's Card, written from the binding's Register names and signatures:
// it keeps each field, builds the card's request from them, and passes through a Parcel.
package com.belvitia.api;

import android.os.Parcel;
import android.os.Parcelable;
import org.json.JSONException;
import org.json.JSONObject;

public class Card extends PaymentMethod implements Parcelable {
	private String number, cvv, expirationDate, expirationMonth, expirationYear, cardholderName, firstName, lastName,
			company, streetAddress, extendedAddress, locality, region, postalCode, countryCode, merchantAccountId;
	private boolean shouldValidate, authenticationInsightRequested;

	public static final Creator<Card> CREATOR = Card::new;

	public Card() {
	}

	protected Card(Parcel in) {
		number = in.readString();
		cvv = in.readString();
		expirationDate = in.readString();
		expirationMonth = in.readString();
		expirationYear = in.readString();
		cardholderName = in.readString();
		firstName = in.readString();
		lastName = in.readString();
		company = in.readString();
		streetAddress = in.readString();
		extendedAddress = in.readString();
		locality = in.readString();
		region = in.readString();
		postalCode = in.readString();
		countryCode = in.readString();
		merchantAccountId = in.readString();
		shouldValidate = in.readInt() != 0;
		authenticationInsightRequested = in.readInt() != 0;
	}

	@Override
	public void writeToParcel(Parcel dest, int flags) {
		for (String value : new String[] {number, cvv, expirationDate, expirationMonth, expirationYear, cardholderName,
				firstName, lastName, company, streetAddress, extendedAddress, locality, region, postalCode, countryCode,
				merchantAccountId})
			dest.writeString(value);
		dest.writeInt(shouldValidate ? 1 : 0);
		dest.writeInt(authenticationInsightRequested ? 1 : 0);
	}

	@Override
	public int describeContents() {
		return 0;
	}

	@Override
	public String getApiPath() {
		return "credit_cards";
	}

	// A field that is not set is left out; JSONObject.put drops a null value.
	@Override
	public JSONObject buildJSON() throws JSONException {
		JSONObject billingAddress = new JSONObject().put("firstName", firstName).put("lastName", lastName)
				.put("company", company).put("streetAddress", streetAddress).put("extendedAddress", extendedAddress)
				.put("locality", locality).put("region", region).put("postalCode", postalCode)
				.put("countryCode", countryCode);
		JSONObject creditCard = new JSONObject().put("number", number).put("cvv", cvv)
				.put("expirationDate", expirationDate).put("expirationMonth", expirationMonth)
				.put("expirationYear", expirationYear).put("cardholderName", cardholderName)
				.put("billingAddress", billingAddress).put("options", new JSONObject().put("validate", shouldValidate));
		return new JSONObject().put("creditCard", creditCard).put("merchantAccountId", merchantAccountId)
				.put("authenticationInsight", authenticationInsightRequested);
	}

	public String getNumber() { return number; }
	public void setNumber(String number) { this.number = number; }
	public String getCvv() { return cvv; }
	public void setCvv(String cvv) { this.cvv = cvv; }
	public String getExpirationDate() { return expirationDate; }
	public void setExpirationDate(String expirationDate) { this.expirationDate = expirationDate; }
	public String getExpirationMonth() { return expirationMonth; }
	public void setExpirationMonth(String expirationMonth) { this.expirationMonth = expirationMonth; }
	public String getExpirationYear() { return expirationYear; }
	public void setExpirationYear(String expirationYear) { this.expirationYear = expirationYear; }
	public String getCardholderName() { return cardholderName; }
	public void setCardholderName(String cardholderName) { this.cardholderName = cardholderName; }
	public String getFirstName() { return firstName; }
	public void setFirstName(String firstName) { this.firstName = firstName; }
	public String getLastName() { return lastName; }
	public void setLastName(String lastName) { this.lastName = lastName; }
	public String getCompany() { return company; }
	public void setCompany(String company) { this.company = company; }
	public String getStreetAddress() { return streetAddress; }
	public void setStreetAddress(String streetAddress) { this.streetAddress = streetAddress; }
	public String getExtendedAddress() { return extendedAddress; }
	public void setExtendedAddress(String extendedAddress) { this.extendedAddress = extendedAddress; }
	public String getLocality() { return locality; }
	public void setLocality(String locality) { this.locality = locality; }
	public String getRegion() { return region; }
	public void setRegion(String region) { this.region = region; }
	public String getPostalCode() { return postalCode; }
	public void setPostalCode(String postalCode) { this.postalCode = postalCode; }
	public String getCountryCode() { return countryCode; }
	public void setCountryCode(String countryCode) { this.countryCode = countryCode; }
	public String getMerchantAccountId() { return merchantAccountId; }
	public void setMerchantAccountId(String merchantAccountId) { this.merchantAccountId = merchantAccountId; }
	public boolean getShouldValidate() { return shouldValidate; }
	public void setShouldValidate(boolean shouldValidate) { this.shouldValidate = shouldValidate; }
	public boolean isAuthenticationInsightRequested() { return authenticationInsightRequested; }
	public void setAuthenticationInsightRequested(boolean requested) { this.authenticationInsightRequested = requested; }
}
