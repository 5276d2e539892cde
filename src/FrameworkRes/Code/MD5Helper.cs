/*
 * Turns bytes or a file's contents into a lowercase hex MD5 string and compares two such strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;


namespace FrameworkRes.Code
{
public class MD5Helper
{
	public MD5Helper () {}
	public static string GetMD5Hash(byte[] _bytes) 
	{
		// Create a new instance of the MD5 object.
		byte[] data;
		using (MD5 md5Hash = MD5.Create())
		{
			// Compute the hash of the input bytes.
			data = md5Hash.ComputeHash(_bytes);
		}
		// Create a new Stringbuilder to collect the bytes
		// and create a string.
		StringBuilder sBuilder = new StringBuilder();
		// Loop through each byte of the hashed data 
		// and format each one as a hexadecimal string.
		for (int i = 0; i < data.Length; i++)
		{
			// "x2" gives two lowercase hex digits per byte, so the 16-byte MD5 becomes 32
			// characters.
			sBuilder.Append(data[i].ToString("x2"));
		}
		// Return the hexadecimal string.
		return sBuilder.ToString();
	}

	public static string GetMD5Hash (string filePath) {
		
		// Reads the whole file into memory before hashing.
		var _bytes = File.ReadAllBytes (filePath);

		return GetMD5Hash (_bytes);
	}

	public static bool VerifyMD5Hash (string _hash1, string _hash2)
    {
        StringComparer comp = StringComparer.OrdinalIgnoreCase;
        // Ordinal, case-insensitive comparison, so uppercase and lowercase hex forms of one hash
        // are equal.
        return 0 == comp.Compare(_hash1, _hash2);

    }
}
}
