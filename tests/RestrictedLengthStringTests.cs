/*
 * Checks RestrictedLengthString's rules: a value of 1 to 255 characters, no control characters or
 * noncharacters, an unchanged value after a rejected set, and implicit conversions to and from
 * string.
 */
using System;
using NorneLor.Model.Utils;
using Xunit;

namespace BackEnd.Tests
{
	public class RestrictedLengthStringTests
	{
		[Fact]
		public void LengthMustBeOneTo255()
		{
			Assert.Throws<ArgumentException>( () => new RestrictedLengthString( null ) );
			Assert.Throws<ArgumentException>( () => new RestrictedLengthString( "" ) );
			// 255 is the longest value accepted, and one more character throws.
			Assert.Equal( 255, new RestrictedLengthString( new string( 'a', 255 ) ).Value.Length );
			Assert.Throws<ArgumentException>( () => new RestrictedLengthString( new string( 'a', 256 ) ) );
		}

		[Fact]
		public void ControlCharacterAndNonCharacterAreRejected()
		{
			Assert.Throws<ArgumentOutOfRangeException>( () => new RestrictedLengthString( "a\tb" ) );
			// Bad characters throw ArgumentOutOfRangeException, while bad lengths throw
			// ArgumentException.
			Assert.Throws<ArgumentOutOfRangeException>( () => new RestrictedLengthString( "a\uFFFE" ) );
		}

		[Fact]
		public void RejectedValueKeepsTheOldOne()
		{
			RestrictedLengthString name = "orders";

			Assert.Throws<ArgumentException>( () => name.Value = "" );
			Assert.Equal( "orders", name.Value );
		}

		[Fact]
		public void ConvertsToAndFromString()
		{
			RestrictedLengthString name = "orders";
			string plain = name;

			Assert.Equal( "orders", plain );
			Assert.True( name.Equals( "orders" ) );
			// Converting a null instance to string throws instead of giving null.
			Assert.Throws<ArgumentNullException>( () => { string none = (RestrictedLengthString)null; } );
		}
	}
}
