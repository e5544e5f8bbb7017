/*
 * Tests card tokenization through CardClient and a BraintreeClient built from an authorization
 * string. Each result passed to the callback is recorded in a list. Tokenize asserts that exactly
 * one result is there as soon as the call returns, so every test relies on the callback having run
 * by then. Values flattens BinData in a fixed order so whole arrays can be compared.
 */
using Com.Belvitia.Api;
using Org.Json;
using Xunit;

public class TokenizeTests {
	/// <summary>
	/// Deriving from Java.Lang.Object lets this class implement the bound Java callback interface.
	/// </summary>
	class Callback : Java.Lang.Object, ICardTokenizeCallback {
		public readonly List<(CardNonce? Nonce, Java.Lang.Exception? Error)> Results = new ();

		public void OnResult (CardNonce? nonce, Java.Lang.Exception? error) => Results.Add ((nonce, error));
	}

	class ParsedBinData : BinData {
		/// <summary>
		/// Parse wraps the text in an org.json JSONObject and hands it to FromJson.
		/// </summary>
		public static BinData? Parse (string json) => FromJson (new JSONObject (json));
	}

	internal static (CardNonce? Nonce, Java.Lang.Exception? Error) Tokenize (Card_ card, string authorization = "sandbox_tokenization_key")
	{
		var callback = new Callback ();
		new CardClient (new BraintreeClient (authorization)).Tokenize (card, callback);
		// Assert.Single fails on zero or several callbacks and returns the only tuple.
		return Assert.Single (callback.Results);
	}

	/// <summary>
	/// The order matters: the expected arrays below depend on it, e.g. index 5 is IssuingBank and
	/// index 7 is Prepaid.
	/// </summary>
	internal static string?[] Values (BinData bin) => new[] {
		bin.Commercial, bin.CountryOfIssuance, bin.Debit, bin.DurbinRegulated, bin.Healthcare, bin.IssuingBank, bin.Payroll, bin.Prepaid, bin.ProductId,
	};

	[Fact]
	public void AKnownCardGetsAFreshTokenAndItsIssuerData ()
	{
		var card = new Card_ { Number = "5555555555554444", ExpirationMonth = "12", ExpirationYear = "2030" };
		var (nonce, error) = Tokenize (card);

		Assert.Null (error);
		Assert.False (string.IsNullOrEmpty (nonce!.Token));
		// Tokenizing the same card again must give a different token.
		Assert.NotEqual (nonce.Token, Tokenize (card).Nonce!.Token);
		Assert.Equal (new[] { "Yes", "DEU", "Yes", "No", "No", "Beispielbank AG", "No", "Yes", "MCB" }, Values (nonce.BinData!));
		Assert.Null (nonce.AuthenticationInsight);
	}

	[Fact]
	public void AnUnknownNumberHasUnknownIssuerData ()
	{
		var nonce = Tokenize (new Card_ { Number = "6011000990139424" }).Nonce!;
		Assert.All (Values (nonce.BinData!), value => Assert.Equal ("Unknown", value));
	}

	/// <summary>
	/// Only the first row both requests insight and names a merchant account, so only it expects
	/// "psd2".
	/// </summary>
	[Theory]
	[InlineData (true, "merchant-1", "DE", "psd2")]
	[InlineData (true, null, "DE", null)]
	[InlineData (false, "merchant-1", "DE", null)]
	public void TheInsightComesOnlyWhenTheCardAsksWithAMerchantAccount (bool requested, string? merchantAccountId, string country, string? regulationEnvironment)
	{
		var card = new Card_ { Number = "4111111111111111", CountryCode = country, MerchantAccountId = merchantAccountId, AuthenticationInsightRequested = requested };
		Assert.Equal (regulationEnvironment, Tokenize (card).Nonce!.AuthenticationInsight?.RegulationEnvironment);
	}

	[Theory]
	[InlineData ("", "sandbox_tokenization_key", "Card number is required")]
	[InlineData ("4111111111111111", "", "Authorization is empty")]
	public void ARefusalReachesTheCallbackAsAJavaException (string? number, string authorization, string message)
	{
		var (nonce, error) = Tokenize (new Card_ { Number = number }, authorization);
		Assert.Null (nonce);
		Assert.Equal (message, error!.Message);
	}

	[Fact]
	public void BinDataIsEmptyWhenNewAndHoldsWhatFromJsonReads ()
	{
		// The Assert.Null method group serves as the per-item check.
		Assert.All (Values (new BinData ()), Assert.Null);

		var bin = ParsedBinData.Parse ("{\"issuingBank\": \"Sample\", \"prepaid\": \"No\"}")!;
		// Only issuingBank and prepaid are in the JSON, so only indexes 5 and 7 are filled.
		Assert.Equal (new[] { null, null, null, null, null, "Sample", null, "No", null }, Values (bin));
	}
}
