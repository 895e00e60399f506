/*
 * Attribute carrying folder-browser settings for a folder path property: description text, root
 * folder, new-folder button, browse style flags and related options. Only Description's setter
 * changes its input, turning null into empty and trimming; the others store values unchanged.
 * Defaults start at the Desktop root with the new-folder button shown.
 */
using System;
using System.Windows.Forms.Design;

namespace tortera.Shared.Design
{
	public sealed class FolderPathEditorAttribute : Attribute
	{
		public FolderPathEditorAttribute()
		{
		}

		public bool AutoDescription
		{
			get
			{
				return this.autoDescription;
			}
			set
			{
				this.autoDescription = value;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value == null ? string.Empty : value.Trim();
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

		public bool Overridden
		{
			get
			{
				return overridden;
			}
			set
			{
				overridden = value;
			}
		}
		
		public Environment.SpecialFolder RootFolder
		{
			get
			{
				return rootFolder;
			}
			set
			{
				rootFolder = value;
			}
		}

		public bool ShowNewFolderButton
		{
			get
			{
				return showNewFolderButton;
			}
			set
			{
				showNewFolderButton = value;
			}
		}

		public FolderBrowserStyles Style
		{
			get
			{
				return this.style;
			}
			set
			{
				this.style = value;
			}
		}


		bool autoDescription = true;
		string description = string.Empty;
		Type localizeBaseType = null;
		bool overridden = true;
		Environment.SpecialFolder rootFolder = Environment.SpecialFolder.Desktop;
		bool showNewFolderButton = true;
		/// <summary>
		/// The default style ORs three FolderBrowserStyles flags together; setting Style replaces
		/// the whole combination.
		/// </summary>
		FolderBrowserStyles style = FolderBrowserStyles.RestrictToDomain | FolderBrowserStyles.RestrictToFilesystem | FolderBrowserStyles.ShowTextBox;
	}
}
