/*
 * Checks that a filled Card_ and a tokenized nonce's BinData and AuthenticationInsight survive an
 * Android Parcel round trip. Each test writes, rewinds to position 0 and reads back through
 * CREATOR, so the reads see the written data. The tests compare with helpers from CardTests and
 * TokenizeTests, then recycle the parcel.
 */
using Android.OS;
using Com.Belvitia.Api;
using Xunit;

public class ParcelTests {
	[Fact]
	public void ACardComesBackFromAParcelWithEveryValue ()
	{
		var parcel = Parcel.Obtain ();
		var card = CardTests.FilledCard ();
		card.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Writing leaves the position at the end, so without this rewind the read would start past
		// the data.
		parcel.SetDataPosition (0);

		var copy = Assert.IsType<Card_> (Card_.CREATOR!.CreateFromParcel (parcel));
		CardTests.AssertFilled (copy);
		Assert.Equal (0, copy.DescribeContents ());
		parcel.Recycle ();
	}

	[Fact]
	public void IssuerDataAndInsightComeBackFromAParcel ()
	{
		var card = new Card_ { Number = "4111111111111111", CountryCode = "FR", MerchantAccountId = "merchant-1", AuthenticationInsightRequested = true };
		var nonce = TokenizeTests.Tokenize (card).Nonce!;
		var parcel = Parcel.Obtain ();
		nonce.BinData!.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Two objects share one parcel back to back, so they are read in the same order, BinData
		// first.
		nonce.AuthenticationInsight!.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);

		var bin = Assert.IsType<BinData> (BinData.CREATOR!.CreateFromParcel (parcel));
		var insight = Assert.IsType<AuthenticationInsight> (AuthenticationInsight.CREATOR!.CreateFromParcel (parcel));
		Assert.Equal (TokenizeTests.Values (nonce.BinData), TokenizeTests.Values (bin));
		Assert.Equal ("psd2", insight.RegulationEnvironment);
		Assert.Equal (0, bin.DescribeContents ());
		Assert.Equal (0, insight.DescribeContents ());
		parcel.Recycle ();
	}
}
