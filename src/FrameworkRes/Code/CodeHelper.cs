/*
 * Holds two helpers. CodeBytes XOR-masks bytes in place with a repeating key built from ResCode
 * and the CodeType name, so running it twice with the same type restores the input. CutLuaCode
 * rewrites a Lua file without its line and block comments or blank lines, using the shared
 * strBuilder, which it clears first.
 */
using System.Linq;
using System.Text;
using System.IO;
using System;
using UnityEngine;
using Compress.LZMA;




namespace FrameworkRes.Code
{
public class CodeHelper : MonoBehaviour
{

    private const string ResCode = "RES_CODE_KEY_PLACEHOLDER";

    

    #region magicNum bytes


    private static byte[] GetCodePW(CodeType codeType)
    {

        string pwStr = string.Empty;
        switch (codeType)
        {
            case CodeType.Config:
                pwStr = ResCode + CodeType.Config;
                break;
            case CodeType.Lua:
                pwStr = ResCode + CodeType.Lua;
                break;
            default:
                pwStr = string.Empty;
                break;
        }

        // Encoding.Unicode is UTF-16 little-endian, so each key character gives two key bytes.
        byte[] pwBytes = Encoding.Unicode.GetBytes(pwStr);
        return pwBytes;
    }

    public static byte[] CodeBytes(byte[] data, CodeType codeType)
    {

        byte[] pwBytes = GetCodePW(codeType);

        int refIndex = 0;


        int dataLen = data.Length;
        // The key repeats: with a 4-byte key, data byte 5 uses key byte 1. The caller's array is
        // changed and then returned.
        for (int i = 0; i < dataLen; i++)
        {
            if (refIndex >= pwBytes.Length)
            {
                refIndex = 0;
            }
            data[i] = (byte)(data[i] ^ pwBytes[refIndex++]);
        }

        return data;
    }

    #endregion

    #region lua script cut

    /// <summary>
    /// Cuts at the first "--" only if no quote comes before it, so x = 1 -- n becomes x = 1 , while
    /// s = "a--b" stays whole because its prefix s = "a holds a quote.
    /// </summary>
    static string CutTextNote(string text)
    {
        int index = text.IndexOf("--");
        if (index != -1)
        {
            string str = text.Substring(0, index);
            if (!str.Contains("\"") && !str.Contains("'"))
            {
                text = str;
            }
        }
        return text;
    }

    static void AddText(string text)
    {
        text = CutTextNote(text);

        // Used only to test for blank content; the appended line keeps its original spacing.
        string str = text.Trim(new char[] { ' ' }).Replace("\t", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
        if (str != string.Empty)
        {
            strBuilder.AppendLine(text);
        }
    }

    static StringBuilder strBuilder = new StringBuilder();

    public static void CutLuaCode(string path)
    {
        if (!File.Exists(path))
        {
            return;
        }

        strBuilder.Length = 0;

        string[] fileLines = File.ReadAllLines(path, System.Text.Encoding.UTF8);

        bool isInBigNote = false;

        for (int i = 0; i < fileLines.Length; i++)
        {
            int index = -1;
            string mtext = fileLines[i];

            // Lines inside a block comment are dropped until one holds "]]"; the text after it is
            // kept.
            if (isInBigNote)
            {
                index = mtext.IndexOf("]]");
                if (index != -1)
                {
                    isInBigNote = false;
                    mtext = mtext.Substring(index).Replace("]]", string.Empty);
                    AddText(mtext);
                }
            }
            else
            {
                index = mtext.IndexOf("--[[");
                if (index != -1)
                {
                    int endIndex = mtext.IndexOf("]]", index + 4);
                    isInBigNote = endIndex == -1;
                    mtext = mtext.Substring(0, index) + (endIndex == -1 ? string.Empty : mtext.Substring(endIndex + 2));
                    AddText(mtext);
                }
                else
                {
                    mtext = CutTextNote(mtext);
                    AddText(mtext);
                }
            }
        }

        string result = strBuilder.ToString();
        File.WriteAllText(path, result, System.Text.Encoding.UTF8);

    }


    #endregion


}
}
