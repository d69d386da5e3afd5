// Stand-in of java.security.KeyFactory, Signature, PublicKey, PrivateKey and the PKCS#8 / X.509 key specs: RSA with SHA-1, over System.Security.Cryptography.
using System;
using System.IO;
using System.Security.Cryptography;
using Android.Runtime;
using Java.Security.Spec;

namespace Java.Security
{
	[Register ("java/security/Key", "", "")]
	public interface IKey : IJavaObject, Java.IO.ISerializable
	{
		string Algorithm { get; }
		byte [] GetEncoded ();
	}

	[Register ("java/security/PublicKey", "", "")]
	public interface IPublicKey : IKey { }

	[Register ("java/security/PrivateKey", "", "")]
	public interface IPrivateKey : IKey { }

	/// <summary>An RSA key read from its encoded form.</summary>
	sealed class RsaKey : Java.Lang.Object, IPublicKey, IPrivateKey
	{
		readonly byte [] encoded;
		internal readonly RSA Rsa;
		internal readonly bool IsPrivate;

		internal RsaKey (byte [] encoded, bool isPrivate)
		{
			this.encoded = encoded;
			IsPrivate = isPrivate;
			Rsa = RSA.Create ();
			try {
				if (isPrivate)
					Rsa.ImportPkcs8PrivateKey (encoded, out _);
				else
					Rsa.ImportSubjectPublicKeyInfo (encoded, out _);
			} catch (CryptographicException e) {
				throw new Spec.InvalidKeySpecException (e.Message);
			}
		}

		public string Algorithm => "RSA";
		public byte [] GetEncoded () => (byte []) encoded.Clone ();
	}

	[Register ("java/security/KeyFactory", DoNotGenerateAcw = true)]
	public class KeyFactory : Java.Lang.Object
	{
		KeyFactory (string algorithm) { Algorithm = algorithm; }
		protected KeyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Algorithm { get; }

		/// <summary>
		/// Only RSA is available here, and any other name, such as EC or DSA, throws
		/// NoSuchAlgorithmException.
		/// </summary>
		public static KeyFactory GetInstance (string algorithm)
			=> string.Equals (algorithm, "RSA", StringComparison.OrdinalIgnoreCase) ? new KeyFactory ("RSA") : throw new NoSuchAlgorithmException (algorithm + " KeyFactory not available");

		/// <summary>
		/// Only PKCS8EncodedKeySpec is taken; Java's RSA KeyFactory also accepts RSAPrivateKeySpec
		/// and RSAPrivateCrtKeySpec.
		/// </summary>
		public IPrivateKey GeneratePrivate (IKeySpec keySpec)
			=> keySpec is PKCS8EncodedKeySpec p ? new RsaKey (p.GetEncoded (), true) : throw new InvalidKeySpecException ("Unsupported key spec");

		public IPublicKey GeneratePublic (IKeySpec keySpec)
			=> keySpec is X509EncodedKeySpec x ? new RsaKey (x.GetEncoded (), false) : throw new InvalidKeySpecException ("Unsupported key spec");
	}

	[Register ("java/security/Signature", DoNotGenerateAcw = true)]
	public abstract class Signature : Java.Lang.Object
	{
		protected Signature (string algorithm) { Algorithm = algorithm; }
		protected Signature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Algorithm { get; }

		/// <summary>
		/// SHA1withRSA is the only signature algorithm here; every other name throws
		/// NoSuchAlgorithmException.
		/// </summary>
		public static Signature GetInstance (string algorithm)
			=> string.Equals (algorithm, "SHA1WithRSA", StringComparison.OrdinalIgnoreCase) ? new Sha1Rsa (algorithm) : throw new NoSuchAlgorithmException (algorithm + " Signature not available");

		public abstract void InitSign (IPrivateKey privateKey);
		public abstract void InitVerify (IPublicKey publicKey);
		public abstract void Update (byte [] data);
		public abstract byte [] Sign ();
		public abstract bool Verify (byte [] signature);

		sealed class Sha1Rsa : Signature
		{
			RsaKey key;
			readonly MemoryStream data = new MemoryStream ();

			internal Sha1Rsa (string algorithm) : base (algorithm) { }

			public override void InitSign (IPrivateKey privateKey) { key = (RsaKey) privateKey; data.SetLength (0); }
			public override void InitVerify (IPublicKey publicKey) { key = (RsaKey) publicKey; data.SetLength (0); }
			/// <summary>
			/// This takes bytes even before InitSign or InitVerify; java.security.Signature.update
			/// throws SignatureException in that state.
			/// </summary>
			public override void Update (byte [] bytes) => data.Write (bytes, 0, bytes.Length);

			public override byte [] Sign ()
			{
				if (key == null || !key.IsPrivate)
					throw new SignatureException ("object not initialized for signing");
				var result = key.Rsa.SignData (data.ToArray (), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
				data.SetLength (0);
				return result;
			}

			public override bool Verify (byte [] signature)
			{
				// Only a missing key is refused here, so after InitSign the check runs with the
				// private key; Java's Signature.verify throws SignatureException then.
				if (key == null)
					throw new SignatureException ("object not initialized for verification");
				var ok = key.Rsa.VerifyData (data.ToArray (), signature, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
				data.SetLength (0);
				return ok;
			}
		}
	}

	[Register ("java/security/GeneralSecurityException", DoNotGenerateAcw = true)]
	public class GeneralSecurityException : Java.Lang.Exception
	{
		public GeneralSecurityException (string message) : base (message) { }
	}

	[Register ("java/security/NoSuchAlgorithmException", DoNotGenerateAcw = true)]
	public class NoSuchAlgorithmException : GeneralSecurityException
	{
		public NoSuchAlgorithmException (string message) : base (message) { }
	}

	[Register ("java/security/SignatureException", DoNotGenerateAcw = true)]
	public class SignatureException : GeneralSecurityException
	{
		public SignatureException (string message) : base (message) { }
	}
}

namespace Java.Security.Spec
{
	[Register ("java/security/spec/KeySpec", "", "")]
	public interface IKeySpec : IJavaObject { }

	[Register ("java/security/spec/EncodedKeySpec", DoNotGenerateAcw = true)]
	public abstract class EncodedKeySpec : Java.Lang.Object, IKeySpec
	{
		readonly byte [] encoded;
		protected EncodedKeySpec (byte [] encodedKey) { encoded = (byte []) encodedKey.Clone (); }
		public virtual byte [] GetEncoded () => (byte []) encoded.Clone ();
	}

	[Register ("java/security/spec/PKCS8EncodedKeySpec", DoNotGenerateAcw = true)]
	public class PKCS8EncodedKeySpec : EncodedKeySpec
	{
		public PKCS8EncodedKeySpec (byte [] encodedKey) : base (encodedKey) { }
	}

	[Register ("java/security/spec/X509EncodedKeySpec", DoNotGenerateAcw = true)]
	public class X509EncodedKeySpec : EncodedKeySpec
	{
		public X509EncodedKeySpec (byte [] encodedKey) : base (encodedKey) { }
	}

	[Register ("java/security/spec/InvalidKeySpecException", DoNotGenerateAcw = true)]
	public class InvalidKeySpecException : GeneralSecurityException
	{
		public InvalidKeySpecException (string message) : base (message) { }
	}
}
