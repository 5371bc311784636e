using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CalveRio.Common
{
	public static class Utils
	{
		public static bool GetAssemblyDelaySign(Assembly targetAssembly)
		{
			bool result = false;

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyDelaySignAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyDelaySignAttribute adsa = (AssemblyDelaySignAttribute)attr[0];
					result = adsa.DelaySign;
				}
			}

			return result;
		}

		public static string GetAssemblyDescription(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyDescriptionAttribute ada = (AssemblyDescriptionAttribute)attr[0];
					result = ada.Description;
				}
			}

			return result;
		}

		public static uint GetAssemblyAlgorithmId(Assembly targetAssembly)
		{
			uint result = 0;

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyAlgorithmIdAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyAlgorithmIdAttribute aaia = (AssemblyAlgorithmIdAttribute)attr[0];
					result = aaia.AlgorithmId;
				}
			}

			return result;
		}

		public static string GetAssemblyCompany(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyCompanyAttribute aca = (AssemblyCompanyAttribute)attr[0];
					result = aca.Company;
				}
			}

			return result;
		}

		public static string GetAssemblyConfiguration(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyConfigurationAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyConfigurationAttribute aca = (AssemblyConfigurationAttribute)attr[0];
					result = aca.Configuration;
				}
			}

			return result;
		}

		public static string GetAssemblyCopyright(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyCopyrightAttribute aca = (AssemblyCopyrightAttribute)attr[0];
					result = aca.Copyright;
				}
			}

			return result;
		}

		public static string GetAssemblyCulture(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyCultureAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyCultureAttribute aca = (AssemblyCultureAttribute)attr[0];
					result = aca.Culture;
				}
			}

			return result;
		}

		public static string GetAssemblyDefaultAlias(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyDefaultAliasAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyDefaultAliasAttribute adaa = (AssemblyDefaultAliasAttribute)attr[0];
					result = adaa.DefaultAlias;
				}
			}

			return result;
		}

		public static string GetAssemblyFileVersion(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyFileVersionAttribute afva = (AssemblyFileVersionAttribute)attr[0];
					result = afva.Version;
				}
			}

			return result;
		}

		public static int GetAssemblyFlags(Assembly targetAssembly)
		{
			int result = 0;

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyFlagsAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyFlagsAttribute afa = (AssemblyFlagsAttribute)attr[0];
					result = afa.AssemblyFlags;
				}
			}

			return result;
		}

		public static string GetAssemblyInformationalVersion(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyInformationalVersionAttribute aiva = (AssemblyInformationalVersionAttribute)attr[0];
					result = aiva.InformationalVersion;
				}
			}

			return result;
		}

		public static string GetAssemblyKeyFile(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyKeyFileAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyKeyFileAttribute akfa = (AssemblyKeyFileAttribute)attr[0];
					result = akfa.KeyFile;
				}
			}

			return result;
		}

		public static string GetAssemblyKeyName(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyKeyNameAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyKeyNameAttribute akna = (AssemblyKeyNameAttribute)attr[0];
					result = akna.KeyName;
				}
			}

			return result;
		}
	
		public static string GetAssemblyProduct(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyProductAttribute apa = (AssemblyProductAttribute)attr[0];
					result = apa.Product;
				}
			}

			return result;
		}

		public static string GetAssemblyTitle(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyTitleAttribute ata = (AssemblyTitleAttribute)attr[0];
					result = ata.Title;
				}
			}

			return result;
		}

		public static string GetAssemblyTrademark(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyTrademarkAttribute ata = (AssemblyTrademarkAttribute)attr[0];
					result = ata.Trademark;
				}
			}

			return result;
		}

		public static string GetAssemblyVersion(Assembly targetAssembly)
		{
			string result = "";

			if (IsNotNullObject(targetAssembly))
			{
				object[] attr = targetAssembly.GetCustomAttributes(typeof(AssemblyVersionAttribute), false);
				if (IsNotNullObject(attr) && attr.Length > 0)
				{
					AssemblyVersionAttribute ava = (AssemblyVersionAttribute)attr[0];
					result = ava.Version;
				}
				else
				{
					Version version = targetAssembly.GetName().Version;
					if (IsNotNullObject(version))
					{
						result = version.ToString();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Determines whether the specified path has a directory component
		/// </summary>
		/// <returns>true if the path has a directory component, false otherwise</returns>
		public static bool HasDirectoryComponent(string path)
		{
			return IsNotNullOrEmpty(Path.GetDirectoryName(path));
		}

		/// <summary>
		/// Determines whether the specified path has an extension component
		/// </summary>
		/// <returns>true if the specified path has a file extension, false otherwise</returns>
		public static bool HasFileExtensionComponent(string path)
		{
			return (Path.GetExtension(path).Length > 0);
		}

		/// <summary>
		/// Return true only if the specified path has a file name component without its extension
		/// </summary>
		/// <returns>true if the specified path has a file name component without its extension, false otherwise</returns>
		public static bool HasFileNameWithoutExtensionComponent(string path)
		{
			return (Path.GetFileNameWithoutExtension(path).Length > 0);
		}

		/// <summary>
		/// Returns true if the specified path has valid directory-related characters only
		/// </summary>
		/// <param name="path">File System object to validate; need not point to actual object, but must contain a directory component</param>
		/// <returns>true if the path is valid, false otherwise</returns>
		public static bool HasValidDirectoryChars(string path)
		{
			string directory;
			try
			{
				directory = Path.GetDirectoryName(path);
			}
			catch (ArgumentException)
			{
				return false;
			}
			return (IsNullObject(directory) || directory.IndexOfAny(Path.GetInvalidPathChars()) == -1);
		}

		/// <summary>
		/// Returns true if the specified path has valid file name-related characters only
		/// </summary>
		/// <param name="path">File System object to validate; need not point to actual object, but must contain a file name component</param>
		/// <returns>true if path is valid, false otherwise</returns>
		public static bool HasValidFileNameChars(string path)
		{
			string fileName;
			try
			{
				fileName = Path.GetFileName(path);
			}
			catch (ArgumentException)
			{
				return false;
			}
			return (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) == -1);
		}

		/// <summary>
		/// Returns true if the specified path has valid file name and path-related characters only
		/// </summary>
		/// <param name="path">File System object to validate; need not point to actual object, but must contains a file name and directory component</param>
		public static bool HasValidFullPathChars(string path)
		{
			return HasValidDirectoryChars(path) && HasValidFileNameChars(path);
		}

		/// <summary>
		/// Verifies the specified file system object contains at least a directory, a file name, and an extension
		/// </summary>
		/// <remarks>Note that a directory may be specified as 'path' as well as files, drives, concept nodes, etc.</remarks>
		public static bool IsFullPath(string path)
		{
			return (HasDirectoryComponent(path) && HasFileNameWithoutExtensionComponent(path) && HasFileExtensionComponent(path));
		}

		/// <summary>
		/// Verifies the specified path is valid and is a full path
		/// </summary>
		/// <remarks>This is simply a convenience method.  It offers the same functionality as calling both 
		/// <see cref="HasValidFullPathChars"/> and <see cref="IsFullPath"/></remarks>
		public static bool IsValidFullPath(string path)
		{
			return (HasValidFullPathChars(path) && IsFullPath(path));
		}

		/// <summary>
		/// Determines whether the given index is inclusively in the range
		/// </summary>
		/// <param name="startIndex">the start of the range</param>
		/// <param name="endIndex">the end of the range</param>
		/// <param name="candidateIndex">the value to test</param>
		/// <returns>bool</returns>
		public static bool IsIndexInRange(int startIndex, int endIndex, int candidateIndex)
		{
			return ((startIndex <= candidateIndex) && (candidateIndex <= endIndex));
		}

		/// <summary>
		/// Moves selected items from one list box to another (by removing in the source, 
		/// adding to the destination, and selecting those items in the destination)
		/// </summary>
		/// <param name="listboxDestination">the list box to receive the selected items</param>
		/// <param name="listboxSource">the list box to give up the selected items</param>
		/// <returns>True if any items were moved, False otherwise</returns>
		public static bool MoveSelectedListboxItems(ListBox listboxDestination, ListBox listboxSource)
		{
			bool result = false;

			if (listboxSource.SelectedItems.Count > 0)
			{
				List<string> selectedItems = new List<string>();

				foreach (string s in listboxSource.SelectedItems)
				{
					selectedItems.Add(s);
				}

				foreach (string s in selectedItems)
				{
					listboxSource.Items.Remove(s);
					listboxDestination.Items.Add(s);
					listboxDestination.SelectedItems.Add(s);
				}
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Determines whether or not a number is even
		/// </summary>
		/// <param name="value">the value to test</param>
		/// <returns>True if even, False if not (that is, odd)</returns>
		public static bool IsEvenNumber(int value)
		{
			return ((value & 1) == 0);
		}

		/// <summary>
		/// Determines whether or not a number is odd
		/// </summary>
		/// <param name="value">the value to test</param>
		/// <returns>True if odd, False if not (that is, even)</returns>
		public static bool IsOddNumber(int value)
		{
			return ((value & 1) == 1);
		}

		/// <summary>
		/// Determines whether object is reference to anything
		/// </summary>
		/// <param name="obj">the object in question</param>
		/// <returns>True if obj is reference to some object, False otherwise</returns>
		public static bool IsNotNullObject(object obj)
		{
			return !IsNullObject(obj);
		}

		/// <summary>
		/// Determines whether or not the object is null
		/// </summary>
		/// <param name="obj">the object in question</param>
		/// <returns>True if obj is null, False otherwise</returns>
		public static bool IsNullObject(object obj)
		{
			return (null == obj);
		}

		public static bool IsNotNullOrEmpty(string s)
		{
			return !String.IsNullOrEmpty(s);
		}

		/// <summary>
		/// Makes sure the root ends with the specified terminator, 
		/// then concatenates the root, terminator, and the append string (not append the terminator) 
		/// If the root is empty to start with, the method returns the terminator
		/// concatenated with the append string
		/// </summary>
		/// <param name="root">the string that may or may not end with a terminator</param>
		/// <param name="terminator">the character that the root must end with</param>
		/// <param name="appendString">the string to append (behind the terminator)</param>
		/// <returns>The root ending with the terminator, concatenated with the appendString</returns>
		public static string SmartAppend(string root, char terminator, string appendString)
		{
			string result = String.Empty;

			if (String.IsNullOrEmpty(root))
			{
				result = terminator.ToString() + appendString;
			}
			else
			{
				string newRoot = (root[root.Length - 1] == terminator) ?
					root : root + terminator.ToString();

				result = newRoot + appendString;
			}

			return result;
		}

		/// <summary>
		/// Uses String.Compare to find the needle in the haystack
		/// </summary>
		/// <param name="haystack">the array to search</param>
		/// <param name="needle">the string to search for</param>
		/// <returns>>=0 on success, -1 on failure</returns>
		public static int IndexOfString(string[] haystack, string needle)
		{
			int result = -1;

			if (haystack != null && haystack.Length > 0 && needle.Length > 0)
			{
				for (int i=0; i<haystack.Length; i++)
				{
					if (String.Compare(haystack[i], needle) == 0)
					{
						result = i;
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Determines whether or not the given string is a valid GUID
		/// </summary>
		/// <param name="guidString">the string to inspect</param>
		/// <returns>true if the string can be validated, false if any problems happened</returns>
		public static bool IsValidGuid(string guidString)
		{
			bool result  = false;

			try
			{
				new Guid(guidString);
				result = true;
			}
			catch
			{
				// nop
			}

			return result;
		}

		/// <summary>
		/// Determines whether or not the number consists of decimal digits and minus signs only
		/// </summary>
		/// <param name="number">the number to test</param>
		/// <returns>True if every character is a digit or a minus sign, False otherwise</returns>
		public static bool IsValidDecimalInteger(string number)
		{
			bool result = true;
			
			foreach (char c in number)
			{
				if (!(Char.IsDigit(c)) && c != '-')
				{
					result = false;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Determines whether or not the given index is appropriate for identifying a value inside a 
		/// collection containing the specified number of items
		/// </summary>
		/// <param name="index">the index to verify</param>
		/// <param name="count">the number of items in the collection the index may identify</param>
		/// <returns>True if valid, False if not</returns>
		public static bool IsValidIndex(int index, int count)
		{
			return (count > 0 && index >= 0 && index < count);
		}
	}
}
