using System;
using Numerics = System.Numerics;

namespace SpeechTimer
{
	/// <summary>
	/// An unsigned big number for the licence arithmetic in encSat. Bytes are big-endian, as in
	/// the Base64 modulus and exponent; the arithmetic is handed on to System.Numerics.
	/// </summary>
	public class BigInteger
	{
		private Numerics.BigInteger _value;

		private BigInteger(Numerics.BigInteger value)
		{
			_value = value;
		}

		public BigInteger(byte[] bigEndian)
		{
			byte[] littleEndian = new byte[bigEndian.Length + 1];
			for (int i = 0; i < bigEndian.Length; i++)
			{
				littleEndian[i] = bigEndian[bigEndian.Length - 1 - i];
			}
			_value = new Numerics.BigInteger(littleEndian);
		}

		public BigInteger(string digits, int radix)
		{
			_value = Numerics.BigInteger.Zero;
			foreach (char c in digits)
			{
				int digit = Convert.ToInt32(c.ToString(), 16);
				if (digit >= radix)
				{
					throw new FormatException("Digit out of range for the radix: " + c);
				}
				_value = _value * radix + digit;
			}
		}

		public BigInteger modPow(BigInteger exponent, BigInteger modulus)
		{
			return new BigInteger(Numerics.BigInteger.ModPow(_value, exponent._value, modulus._value));
		}

		public byte[] getBytes()
		{
			byte[] littleEndian = _value.ToByteArray();
			int length = littleEndian.Length;
			while (length > 0 && littleEndian[length - 1] == 0)
			{
				length--;
			}
			byte[] bigEndian = new byte[length];
			for (int i = 0; i < length; i++)
			{
				bigEndian[i] = littleEndian[length - 1 - i];
			}
			return bigEndian;
		}
	}
}
