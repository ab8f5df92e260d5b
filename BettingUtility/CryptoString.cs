/*
 * Encrypts and decrypts strings with DES, carrying the ciphertext as Base64. Both directions
 * derive key and IV the same way through GetKeyBytes, and the IV equals the key bytes. So a value
 * encrypted with one strKey decrypts only with the same strKey.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

public class CryptoString
{
    // 暗号化
    public static string Encrypt(string strSrc, string strKey)
    {
        byte[] arbyData = System.Text.Encoding.UTF8.GetBytes(strSrc);
        // An empty input returns an empty string instead of ciphertext, and Decrypt maps an empty
        // string back to an empty string, so the round trip still holds.
        if (arbyData.Length <= 0)
        {
            return "";
        }

        // DESCryptoServiceProviderのインスタンスを生成
        DESCryptoServiceProvider des = new DESCryptoServiceProvider();

        // 鍵データ取得
        byte[] arbyKey = System.Text.Encoding.UTF8.GetBytes(strKey);
        des.Key = GetKeyBytes(arbyKey, des.Key.Length);
        // The DES key and IV are both 8 bytes, so the same repeated key bytes fill both of them.
        des.IV = GetKeyBytes(arbyKey, des.IV.Length);

        // MemoryStreamのインスタンスを生成
        MemoryStream ms = new MemoryStream();

        // CryptoStreamのインスタンスを生成
        CryptoStream cs = new CryptoStream(
            ms, des.CreateEncryptor(), CryptoStreamMode.Write);

        try
        {
            // ストリームに設定
            cs.Write(arbyData, 0, arbyData.Length);

            // ファイナルブロック処理
            cs.FlushFinalBlock();

            // 暗号化データを文字列（Base64）で取得
            return Convert.ToBase64String(ms.ToArray());
        }
        finally
        {
            cs.Close();
            ms.Close();
        }
    }

    // 復号化
    public static string Decrypt(string strEncrypted, string strKey)
    {
        // Input that is not valid Base64 throws FormatException here, before any decryption
        // starts.
        byte[] arbyData = Convert.FromBase64String(strEncrypted);
        if (arbyData.Length <= 0)
        {
            return "";
        }

        // DESCryptoServiceProviderのインスタンスを生成
        DESCryptoServiceProvider des = new DESCryptoServiceProvider();

        // 鍵データ取得
        byte[] arbyKey = System.Text.Encoding.UTF8.GetBytes(strKey);
        des.Key = GetKeyBytes(arbyKey, des.Key.Length);
        des.IV = GetKeyBytes(arbyKey, des.IV.Length);

        // MemoryStreamのインスタンスを生成
        MemoryStream ms = new MemoryStream(arbyData);

        // CryptoStreamのインスタンスを生成
        CryptoStream cs = new CryptoStream(
            ms, des.CreateDecryptor(), CryptoStreamMode.Read);

        // StreamReaderのインスタンスを生成
        StreamReader sr = new StreamReader(cs, System.Text.Encoding.UTF8);

        try
        {
            // ストリームから文字列取得
            return sr.ReadToEnd();
        }
        finally
        {
            sr.Close();
            cs.Close();
            ms.Close();
        }
    }

    // 共通鍵（鍵データ）取得
    // 共通鍵は、文字コードをバイト配列に変換したものでは長さが足りないので、
    // 合計長さが一致するようにコピーする
    protected static byte[] GetKeyBytes(byte[] arbySrc, int nTotalLength)
    {
        // Repeats the source bytes until nTotalLength is filled and cuts off the last copy: key
        // "abc" with length 8 gives a b c a b c a b. A longer key is cut to its first nTotalLength
        // bytes. strKey must not be empty: with no source bytes, nAddLength stays 0 and the loop
        // never advances.
        int nAddLength;
        byte[] arbyKey = new byte[nTotalLength];
        int nPosition = 0;
        do
        {
            // 足りない分のサイズを算出
            nAddLength = (arbySrc.Length <= nTotalLength - nPosition) ? arbySrc.Length : nTotalLength - nPosition;

            // 足りない分をコピー
            System.Array.Copy(arbySrc, 0, arbyKey, nPosition, nAddLength);
            nPosition += nAddLength;
        } while (nPosition < nTotalLength);

        // 作成した共通鍵（鍵データ）を返す
        return arbyKey;
    }
}
