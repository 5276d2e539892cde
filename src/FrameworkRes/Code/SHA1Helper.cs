/*
 * Turns bytes into a lowercase hex SHA-1 string and compares two such strings ignoring case.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;


namespace FrameworkRes.Code
{
public class SHA1Helper
{
	public SHA1Helper () {}
	public static string GetSHA1Hash(byte[] _bytes) 
	{
		// Create a new instance of the SHA1 object.
		byte[] data;
		using (SHA1 sha1Hash = new SHA1CryptoServiceProvider())
		{
			// Compute the hash of the input bytes.
			data = sha1Hash.ComputeHash(_bytes);
		}
		// Create a new Stringbuilder to collect the bytes
		// and create a string.
		StringBuilder sBuilder = new StringBuilder();
		// Loop through each byte of the hashed data 
		// and format each one as a hexadecimal string.
		for (int i = 0; i < data.Length; i++)
		{
			// Two hex digits per byte turn the 20-byte SHA-1 into 40 characters.
			sBuilder.Append(data[i].ToString("x2"));
		}
		// Return the hexadecimal string.
		return sBuilder.ToString();
	}
	
	public static bool VerifySHA1Hash (string _hash1, string _hash2)
    {
        StringComparer comp = StringComparer.OrdinalIgnoreCase;
        // Ordinal ignore-case comparison, so "AB" and "ab" count as the same hash.
        return 0 == comp.Compare(_hash1, _hash2);

    }
}
}
