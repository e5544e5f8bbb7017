/*
 * Tests for Card_ that reach every string property through reflection from one shared table, so a
 * row added to Fields is covered by every check. FilledCard sets each row's value and both flags,
 * and AssertFilled reads them back. ParcelTests reuses both helpers. The first test checks that
 * values are kept and can then be cleared to null and false. The second turns BuildJSON's output
 * into text, parses it with System.Text.Json and follows each row's path to its value.
 */
using System.Text.Json;
using Com.Belvitia.Api;
using Xunit;

public class CardTests {
	// Each string property, a value of its own, and where the card's request holds it.
	internal static readonly (string Property, string Value, string[] JsonPath)[] Fields = {
		("Number", "4111111111111111", new[] { "creditCard", "number" }),
		("Cvv", "123", new[] { "creditCard", "cvv" }),
		("ExpirationDate", "12/2030", new[] { "creditCard", "expirationDate" }),
		("ExpirationMonth", "12", new[] { "creditCard", "expirationMonth" }),
		("ExpirationYear", "2030", new[] { "creditCard", "expirationYear" }),
		("CardholderName", "Ada Lovelace", new[] { "creditCard", "cardholderName" }),
		("FirstName", "Ada", new[] { "creditCard", "billingAddress", "firstName" }),
		("LastName", "Lovelace", new[] { "creditCard", "billingAddress", "lastName" }),
		("Company", "Analytical Engines", new[] { "creditCard", "billingAddress", "company" }),
		("StreetAddress", "12 St James's Square", new[] { "creditCard", "billingAddress", "streetAddress" }),
		("ExtendedAddress", "Flat 2", new[] { "creditCard", "billingAddress", "extendedAddress" }),
		("Locality", "London", new[] { "creditCard", "billingAddress", "locality" }),
		("Region", "Greater London", new[] { "creditCard", "billingAddress", "region" }),
		("PostalCode", "SW1Y 4JH", new[] { "creditCard", "billingAddress", "postalCode" }),
		("CountryCode", "GB", new[] { "creditCard", "billingAddress", "countryCode" }),
		("MerchantAccountId", "merchant-1", new[] { "merchantAccountId" }),
	};

	internal static Card_ FilledCard ()
	{
		// Both flags start true, so a step that lost them would read back as false.
		var card = new Card_ { ShouldValidate = true, AuthenticationInsightRequested = true };
		foreach (var (property, value, _) in Fields)
			typeof (Card_).GetProperty (property)!.SetValue (card, value);
		return card;
	}

	internal static void AssertFilled (Card_ card)
	{
		foreach (var (property, value, _) in Fields)
			Assert.Equal ((property, value), (property, (string?) typeof (Card_).GetProperty (property)!.GetValue (card)));
		Assert.True (card.ShouldValidate);
		Assert.True (card.AuthenticationInsightRequested);
	}

	[Fact]
	public void EveryPropertyIsKeptByTheJavaCard ()
	{
		var card = FilledCard ();
		AssertFilled (card);

		foreach (var (property, _, _) in Fields)
			typeof (Card_).GetProperty (property)!.SetValue (card, null);
		card.ShouldValidate = false;
		card.AuthenticationInsightRequested = false;
		foreach (var (property, _, _) in Fields)
			Assert.Null (typeof (Card_).GetProperty (property)!.GetValue (card));
		Assert.False (card.ShouldValidate);
		Assert.False (card.AuthenticationInsightRequested);
	}

	[Fact]
	public void TheRequestHoldsWhatWasSet ()
	{
		var card = FilledCard ();
		using var json = JsonDocument.Parse (card.BuildJSON ()!.ToString ()!);

		foreach (var (property, value, path) in Fields)
			Assert.Equal ((property, value), (property, path.Aggregate (json.RootElement, (e, key) => e.GetProperty (key)).GetString ()));
		// The two booleans are checked apart from Fields: validate sits under creditCard.options,
		// and authenticationInsight sits at the root.
		Assert.True (json.RootElement.GetProperty ("creditCard").GetProperty ("options").GetProperty ("validate").GetBoolean ());
		Assert.True (json.RootElement.GetProperty ("authenticationInsight").GetBoolean ());
		Assert.Equal ("credit_cards", card.ApiPath);
	}
}
