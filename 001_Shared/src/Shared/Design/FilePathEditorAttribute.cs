/*
 * Attribute carrying file-dialog settings for a file path property: flags such as AddExtension,
 * CheckFileExists and Multiselect, plus filter, default extension, initial directory and title
 * strings. The string setters turn null into empty and trim, and DefaultExt also drops leading
 * dots. The class only stores these values and shows no dialog itself.
 */
using System;


namespace tortera.Shared.Design
{
	public sealed class FilePathEditorAttribute : Attribute
	{
		public FilePathEditorAttribute()
		{
		}

		public bool AddExtension
		{
			get
			{
				return addExtension;
			}
			set
			{
				addExtension = value;
			}
		}

		public bool AutoTitle
		{
			get
			{
				return this.autoTitle;
			}
			set
			{
				this.autoTitle = value;
			}
		}

		public bool CheckFileExists
		{
			get
			{
				return checkFileExists;
			}
			set
			{
				checkFileExists = value;
			}
		}

		public bool CheckPathExists
		{
			get
			{
				return checkPathExists;
			}
			set
			{
				checkPathExists = value;
			}
		}

		public string DefaultExt
		{
			get
			{
				return defaultExt;
			}
			set
			{
				defaultExt = value == null ? string.Empty : value.Trim();
				// Example: " ..txt " trims to "..txt", then both leading dots are removed, leaving
				// "txt".
				while (defaultExt.StartsWith("."))
				{
					defaultExt = defaultExt.Substring(1);
				}
			}
		}

		public bool DereferenceLinks
		{
			get
			{
				return dereferenceLinks;
			}
			set
			{
				dereferenceLinks = value;
			}
		}

		public string Filter
		{
			get
			{
				return filter;
			}
			set
			{
				filter = value == null ? string.Empty : value.Trim();
			}
		}

		public int FilterIndex
		{
			get
			{
				return filterIndex;
			}
			set
			{
				filterIndex = value;
			}
		}

		public string InitialDirectory
		{
			get
			{
				return initialDirectory;
			}
			set
			{
				initialDirectory = value == null ? string.Empty : value.Trim();
			}
		}

		public Type LocalizeBaseType
		{
			get
			{
				return localizeBaseType;
			}
			set
			{
				localizeBaseType = value;
			}
		}

		public bool Multiselect
		{
			get
			{
				return multiselect;
			}
			set
			{
				multiselect = value;
			}
		}

		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value == null ? string.Empty : value.Trim();
			}
		}

		public bool ValidateNames
		{
			get
			{
				return validateNames;
			}
			set
			{
				validateNames = value;
			}
		}

		/// <summary>
		/// Defaults: every check, extension and dereference flag starts true, Multiselect starts
		/// false, and the strings start empty.
		/// </summary>
		bool addExtension = true;
		bool autoTitle = true;
		bool checkFileExists = true;
		bool checkPathExists = true;
		string defaultExt = string.Empty;
		bool dereferenceLinks = true;
		string filter = string.Empty;
		/// <summary>
		/// Starts at -1; the setter stores any int without a range check.
		/// </summary>
		int filterIndex = -1;
		string initialDirectory = string.Empty;
		Type localizeBaseType = null;
		bool multiselect = false;
		string title = string.Empty;
		bool validateNames = true;
	}
}
