using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;


public sealed class DataImportForm : Form
	{
		private System.ComponentModel.IContainer components = null;

		public int CoachOffset;
		public int AptitudeOffset;
		public int ClubOffset;
		public int SquadInfoOffset;
		public int CompetitionOffset;
		public int SquadOffset;
		public int NameTableOffset;
		public int ContractOffset;
		public int PersonOffset;
		public int AttributeOffset;
		public int TrophyOffset;
		public int RosterOffset;
		public List<CoachRecord> Coaches;
		public List<ClubRecord> Clubs;
		public List<ClubRecord> ReserveClubList;
		public List<Player> Persons;
		public List<ActorData> Attributes;
		public List<StatBlock> Trophies;
		public List<StatBlock> TrophyHistory;
		public List<Badge> Contracts;
		public List<HeaderRecord> Rosters;
		public List<CharacterData> Competitions;
		public List<CityInfo> AptitudeRecords;
		public List<ClubStaffRecord> Squads;
		public List<Ground> SquadInfos;
		public List<NameEntry> NameEntries;
		public List<ContractRecord> FirstNames;
		public List<OptionalRecord> SecondNames;
		public List<AccountRecord> CommonNames;
		public List<ClubRecord> RegularClubs;
		public List<ClubRecord> ReserveClubs;
		public List<Player> ContractedPersons;
		public List<Player> LoanedPersons;
		public List<Player> FreePersons;
		public List<Nationality> NationalityEntries;
		public List<FirstName> FirstNameEntries;
		public List<SecondName> SecondNameEntries;
		public List<CommonName> CommonNameEntries;
		public List<FirstName> FirstNameLinks;
		public List<SecondName> SecondNameLinks;
		public List<CommonName> CommonNameLinks;
		public List<PersonAlias> PersonNames;
		public List<ClubRecord> AllClubs;
		public List<PersonName> PersonNameGroups;
		public List<SlotEntry> ExtraRecords;
		public List<ClubEntry> FullNameClubs;
		public List<CityInfo> AptitudeSummaries;
		public List<cityLocations> Cities;
		public string ReferenceDate;
		public string FolderPath;
		public string FolderName;

		private System.Resources.ResourceManager resourceManager;
		private System.Globalization.CultureInfo CFormat;
		public string CultureName = "en-US";


		public short PersonCount;
		public List<Player> InitialPersons;
		public List<ClubRecord> InitialClubs;
		public List<IntShortRecord> StatRecords;


        public DataImportForm(List<Player> P, List<ClubRecord> OC)
        {
           
            ReferenceDate = MessageStrings.Label01;

			// The culture is fixed to en-US so that the date strings and resource lookups below
			// behave the same on every machine, whatever its regional settings.
			CultureInfo _cultureEnInfo = new CultureInfo("en-US");
			Application.CurrentCulture = _cultureEnInfo;
			Thread.CurrentThread.CurrentCulture = 
				System.Globalization.CultureInfo.GetCultureInfo("en-US");
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

			resourceManager = new ResourceManager(StringResources.LookupString(494047224), Assembly.GetExecutingAssembly());
			CFormat = CultureInfo.CreateSpecificCulture(CultureName);

			InitializeComponent();

			InitialPersons = P;
			InitialClubs = OC;
			backgroundWorker1 = new BackgroundWorker();
			backgroundWorker1.WorkerReportsProgress = true;
			backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);

			DialogResult Login = folderBrowserDialog1.ShowDialog();
			if (Login == DialogResult.OK)
			{
				FolderPath = folderBrowserDialog1.SelectedPath;
				// FolderName is the last part of the selected path, everything after the final
				// backslash.
				FolderName = FolderPath.Substring(FolderPath.LastIndexOf('\\') + 1);

				List<string> items_n = new List<string>();
				MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494070966), CFormat), resourceManager.GetString(StringResources.LookupString(494070933), CFormat), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);

				// Each required file name is checked in the chosen folder. A missing file adds its
				// message to the list shown to the user.
				Boolean files_1 = FileExists(FolderPath + StringResources.LookupString(494070914));
				if (!files_1) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494071039), CFormat)); }

				Boolean files_2 = FileExists(FolderPath + StringResources.LookupString(494070999));
				if (!files_2) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494070983), CFormat)); }

				Boolean files_3 = FileExists(FolderPath + StringResources.LookupString(494070844));
				if (!files_3) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494070828), CFormat)); }

				Boolean files_4 = FileExists(FolderPath + StringResources.LookupString(494070789));
				if (!files_4) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494070896), CFormat)); }

				Boolean files_5 = FileExists(FolderPath + StringResources.LookupString(494070868));
				if (!files_5) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494070861), CFormat)); }

				Boolean files_6 = FileExists(FolderPath + StringResources.LookupString(494068666));
				if (!files_6) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068628), CFormat)); }

				Boolean files_7 = FileExists(FolderPath + StringResources.LookupString(494068623));
				if (!files_7) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068708), CFormat)); }

				Boolean files_8 = FileExists(FolderPath + StringResources.LookupString(494068696));
				if (!files_8) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068682), CFormat)); }

				Boolean files_9 = FileExists(FolderPath + StringResources.LookupString(494068525));
				if (!files_9) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068510), CFormat)); }

				Boolean files_10 = FileExists(FolderPath + StringResources.LookupString(494068593));
				if (!files_10) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068587), CFormat)); }

				Boolean files_11 = FileExists(FolderPath + StringResources.LookupString(494068555));
				if (!files_11) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068388), CFormat)); }

				Boolean files_12 = FileExists(FolderPath + StringResources.LookupString(494068382));
				if (!files_12) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068471), CFormat)); }
				Boolean files_13 = FileExists(FolderPath + StringResources.LookupString(494068459));
				if (!files_13) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068419), CFormat)); }

				Boolean files_14 = FileExists(FolderPath + StringResources.LookupString(494068262));
				if (!files_14) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068254), CFormat)); }

				Boolean files_15 = FileExists(FolderPath + StringResources.LookupString(494068349));
				if (!files_15) { items_n.Add(resourceManager.GetString(StringResources.LookupString(494068333), CFormat)); }


				string elements = string.Join(Environment.NewLine, items_n);

				// The import goes ahead only when all fifteen files are present. Otherwise the
				// user sees which ones are missing and the constructor returns.
				if (files_1 && files_2 && files_3 && files_4 && files_5 && files_6 && files_7 && files_8
					&& files_9 && files_10 && files_11 && files_12 && files_13 && files_14 && files_15)
				{
					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068158), CFormat), resourceManager.GetString(StringResources.LookupString(494045300), CFormat), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);

					if (backgroundWorker1.IsBusy != true)
					{
						// Start the asynchronous operation.
						backgroundWorker1.RunWorkerAsync();
						return;
					}

					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068113), CFormat), resourceManager.GetString(StringResources.LookupString(494045485), CFormat), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
				}
				else
				{
					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068314), CFormat) + Environment.NewLine + elements, resourceManager.GetString(StringResources.LookupString(494060294), CFormat), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
					return;
				}

			}

                }
        

        /// <summary>
        /// Frees the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportForm));
            this.EditorTools_button = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // EditorTools_button
            // 
            this.EditorTools_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(77)))), ((int)(((byte)(146)))));
            this.EditorTools_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(77)))), ((int)(((byte)(145)))));
            this.EditorTools_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EditorTools_button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditorTools_button.ForeColor = System.Drawing.Color.White;
            this.EditorTools_button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditorTools_button.Location = new System.Drawing.Point(398, 443);
            this.EditorTools_button.Name = "EditorTools_button";
            this.EditorTools_button.Size = new System.Drawing.Size(100, 30);
            this.EditorTools_button.TabIndex = 46;
            this.EditorTools_button.Text = "Editor Tools";
            this.EditorTools_button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditorTools_button.UseVisualStyleBackColor = false;
            this.EditorTools_button.Visible = false;
            // 
            // DataImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 485);
            this.Controls.Add(this.EditorTools_button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Processing";
            this.ResumeLayout(false);
        }

        private Button EditorTools_button;
        private FolderBrowserDialog folderBrowserDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
	

	/// <summary>
	/// Returns true only when File.Exists finds a file at this path. A path that names a folder
	/// gives false.
	/// </summary>
	bool FileExists(string filePath)
	{
		if (File.Exists(filePath))
		{
			return true;
		}
		return false;
	}
	
	void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		// A BackgroundWorker runs on a pool thread that does not inherit the form thread's
		// culture. It is set to en-US again so that date parsing and formatting here match the
		// constructor.
		CultureInfo _cultureEnInfo = new CultureInfo("en-US");
		System.Windows.Forms.Application.CurrentCulture = _cultureEnInfo;
		System.Threading.Thread.CurrentThread.CurrentCulture =
			System.Globalization.CultureInfo.GetCultureInfo("en-US");
		System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
		System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

			((BackgroundWorker)sender).ReportProgress(25, resourceManager.GetString(StringResources.LookupString(494068020), CFormat));

			FileStream f_xml_1_FS = File.Open(FolderPath + StringResources.LookupString(494070914), FileMode.Open);
			BinaryReader f_xml_1_BR = new BinaryReader(f_xml_1_FS);
			//read the header here
			f_xml_1_BR.ReadBytes(9);
			int f_xml_1_Count = f_xml_1_BR.ReadInt16();
			// The offset is taken right after the header, where the first record begins. A record
			// that reads the wrong number of bytes shifts every record after it.
			CoachOffset = (int)f_xml_1_BR.BaseStream.Position;
			//read header complete

			Coaches = new List<CoachRecord>();
			for (int i = 0; i < f_xml_1_Count; i++)
			{
				CoachRecord coachTraits = new CoachRecord(f_xml_1_BR);
				Coaches.Add(coachTraits);
			}

			f_xml_1_BR.Close();

			((BackgroundWorker)sender).ReportProgress(25, resourceManager.GetString(StringResources.LookupString(494068012), CFormat));

			FileStream f_xml_2_FS = File.Open(FolderPath + StringResources.LookupString(494070999), FileMode.Open);
			BinaryReader f_xml_2_BR = new BinaryReader(f_xml_2_FS);
			//read the header here
			f_xml_2_BR.ReadBytes(9);
			Int32 f_xml_2_Count = f_xml_2_BR.ReadInt32();
			AptitudeOffset = (int)f_xml_2_BR.BaseStream.Position;
			//read header complete

			AptitudeRecords = new List<CityInfo>();
			for (int i = 0; i < f_xml_2_Count; i++)
			{
				CityInfo aptitudeTraits = new CityInfo(f_xml_2_BR);
				AptitudeRecords.Add(aptitudeTraits);
			}

			f_xml_2_BR.Close();

			((BackgroundWorker)sender).ReportProgress(30, resourceManager.GetString(StringResources.LookupString(494067973), CFormat));

			FileStream f_xml_3_FS = File.Open(FolderPath + StringResources.LookupString(494070844), FileMode.Open);
			BinaryReader f_xml_3_BR = new BinaryReader(f_xml_3_FS);
			//read the header here
			f_xml_3_BR.ReadBytes(9);
			Int16 f_xml_3_Count = f_xml_3_BR.ReadInt16();
			int l = 0;
			Clubs = new List<ClubRecord>();
			ClubOffset = (int)f_xml_3_BR.BaseStream.Position;

			//read header complete
			for (l = 0; l < f_xml_3_Count; l++)
			{
				ClubRecord clubTraits = new ClubRecord(f_xml_3_BR);
				Clubs.Add(clubTraits);
			}

			f_xml_3_BR.Close();

			((BackgroundWorker)sender).ReportProgress(35, resourceManager.GetString(StringResources.LookupString(494068083), CFormat));

			FileStream f_xml_4_FS = File.Open(FolderPath + StringResources.LookupString(494070789), FileMode.Open);
			BinaryReader f_xml_4_BR = new BinaryReader(f_xml_4_FS);
			//read the header here
			f_xml_4_BR.ReadBytes(9); 
			Int32 f_xml_4_Count = f_xml_4_BR.ReadInt32();
			SquadInfoOffset = (int)f_xml_4_BR.BaseStream.Position;
			//read header complete

			SquadInfos = new List<Ground>();
			for (l = 0; l < (int)f_xml_4_Count; l++)
			{
				Ground squadInfoTraits = new Ground(f_xml_4_BR);
				SquadInfos.Add(squadInfoTraits);
			}

			f_xml_4_BR.Close();

			((BackgroundWorker)sender).ReportProgress(40, resourceManager.GetString(StringResources.LookupString(494068052), CFormat));

			FileStream f_xml_5_FS = File.Open(FolderPath + StringResources.LookupString(494070868), FileMode.Open);
			BinaryReader f_xml_5_BR = new BinaryReader(f_xml_5_FS);
			//read the header here
			f_xml_5_BR.ReadBytes(9);
			Int32 f_xml_5_Count = f_xml_5_BR.ReadInt32();
			CompetitionOffset = (int)f_xml_5_BR.BaseStream.Position;
			//read header complete

			Competitions = new List<CharacterData>();
			for (l = 0; l < (int)f_xml_5_Count; l++)
			{
				CharacterData CompTraits = new CharacterData(f_xml_5_BR);
				Competitions.Add(CompTraits);
			}

			f_xml_5_BR.Close();

			((BackgroundWorker)sender).ReportProgress(45, resourceManager.GetString(StringResources.LookupString(494068043), CFormat));

			FileStream f_xml_6_FS = File.Open(FolderPath + StringResources.LookupString(494068666), FileMode.Open);
			BinaryReader f_xml_6_BR = new BinaryReader(f_xml_6_FS);
			//read the header here
			f_xml_6_BR.ReadBytes(9);
			Int32 f_xml_6_Count = f_xml_6_BR.ReadInt32();
			SquadOffset = (int)f_xml_6_BR.BaseStream.Position;
			//read header complete

			Squads = new List<ClubStaffRecord>();
			for (l = 0; l < (int)f_xml_6_Count; l++)
			{
				ClubStaffRecord squadTraits = new ClubStaffRecord(f_xml_6_BR);
				Squads.Add(squadTraits);
			}

			f_xml_6_BR.Close();

			((BackgroundWorker)sender).ReportProgress(50, resourceManager.GetString(StringResources.LookupString(494067875), CFormat));

			FileStream f_xml_7_FS = File.Open(FolderPath + StringResources.LookupString(494068623), FileMode.Open);
			BinaryReader f_xml_7_BR = new BinaryReader(f_xml_7_FS);
			//read the header here
			f_xml_7_BR.ReadBytes(9);
			Int16 f_xml_7_Count = f_xml_7_BR.ReadInt16();
			Contracts = new List<Badge>();
			ContractOffset = (int)f_xml_7_BR.BaseStream.Position;

			for (l = 0; l < f_xml_7_Count; l++)
			{
				Badge contractTraits = new Badge(f_xml_7_BR);
				Contracts.Add(contractTraits);
			}
			
			f_xml_7_BR.Close();

			((BackgroundWorker)sender).ReportProgress(55, resourceManager.GetString(StringResources.LookupString(494067865), CFormat));

			FileStream f_xml_8_FS = File.Open(FolderPath + StringResources.LookupString(494068696), FileMode.Open);
			BinaryReader f_xml_8_BR = new BinaryReader(f_xml_8_FS);
			//read the header here
			f_xml_8_BR.ReadBytes(9);
			Int16 f_xml_8_Count = f_xml_8_BR.ReadInt16();

			PersonCount = f_xml_8_Count;
			// The people file has one extra byte after the count. It is skipped so that
			// PersonOffset and the first record start at the right place.
			f_xml_8_BR.ReadByte();
			PersonOffset = (int)f_xml_8_BR.BaseStream.Position;
			//read header complete

			Persons = new List<Player>();
			for (l = 0; l < f_xml_8_Count; l++)
			{
				Player personTraits = new Player(f_xml_8_BR);
				Persons.Add(personTraits);
			}

			f_xml_8_BR.Close();

			((BackgroundWorker)sender).ReportProgress(60, resourceManager.GetString(StringResources.LookupString(494067964), CFormat));

			FileStream f_xml_9_FS = File.Open(FolderPath + StringResources.LookupString(494068525), FileMode.Open);
			BinaryReader f_xml_9_BR = new BinaryReader(f_xml_9_FS);
			//read the header here
			f_xml_9_BR.ReadBytes(9);
			Int16 f_xml_9_Count = f_xml_9_BR.ReadInt16();

			Attributes = new List<ActorData>();
			AttributeOffset = (int)f_xml_9_BR.BaseStream.Position;

			for (l = 0; l < f_xml_9_Count; l++)
			{
				ActorData attributeTraits = new ActorData(f_xml_9_BR);
				Attributes.Add(attributeTraits);
			}

			f_xml_9_BR.Close();

			((BackgroundWorker)sender).ReportProgress(63, resourceManager.GetString(StringResources.LookupString(494067924), CFormat));

			FileStream f_xml_10_FS = File.Open(FolderPath + StringResources.LookupString(494068593), FileMode.Open);
			BinaryReader f_xml_10_BR = new BinaryReader(f_xml_10_FS);
			//read the header here
			f_xml_10_BR.ReadBytes(9);
			Int32 f_xml_10_Count = f_xml_10_BR.ReadInt32();

			Trophies = new List<StatBlock>();
			TrophyOffset = (int)f_xml_10_BR.BaseStream.Position;

			for (l = 0; l < f_xml_10_Count; l++)
			{
				StatBlock trophyTraits = new StatBlock(f_xml_10_BR);
				Trophies.Add(trophyTraits);
			}

			f_xml_10_BR.Close();

			((BackgroundWorker)sender).ReportProgress(65, resourceManager.GetString(StringResources.LookupString(494067765), CFormat));

			FileStream f_xml_11_FS = File.Open(FolderPath + StringResources.LookupString(494068555), FileMode.Open);
			BinaryReader f_xml_11_BR = new BinaryReader(f_xml_11_FS);
			//read the header here
			f_xml_11_BR.ReadBytes(9);
			Int16 f_xml_11_Count = f_xml_11_BR.ReadInt16();

			Rosters = new List<HeaderRecord>();
			RosterOffset = (int)f_xml_11_BR.BaseStream.Position;

			for (l = 0; l < f_xml_11_Count; l++)
			{
				HeaderRecord rosterTraits = new HeaderRecord(f_xml_11_BR);
				Rosters.Add(rosterTraits);
			}

			f_xml_11_BR.Close();

			((BackgroundWorker)sender).ReportProgress(70, resourceManager.GetString(StringResources.LookupString(494067756), CFormat));

			FileStream f_xml_12_FS = File.Open(FolderPath + StringResources.LookupString(494068349), FileMode.Open);
			BinaryReader f_xml_12_BR = new BinaryReader(f_xml_12_FS);
			// The name table has no 9-byte header, only a 4-byte length of the string data that
			// follows.
			int f_xml_12_size = f_xml_12_BR.ReadInt32();

			NameTableOffset = (int)f_xml_12_BR.BaseStream.Position;
			int f_xml_12 = 0;
			int startFIdx = 0;
			string bytes = string.Empty;

			NameEntries = new List<NameEntry>();

			// The size field bounds the loop, so bytes after the last zero within that size never
			// form an entry. Two zeros in a row add an entry with an empty name at the second
			// zero's position.
			while (f_xml_12 < f_xml_12_size)
			{
				byte b = f_xml_12_BR.ReadByte();

				if (b == 0)
				{
					startFIdx = f_xml_12;
				}

				if (b != 0)
				{
					// Each byte is cast straight to a char, so only single-byte characters come
					// through unchanged. Multi-byte text is split into separate chars.
					bytes = bytes + (char)b;
				}
				else
				{
					// The name table is a run of zero-terminated single-byte strings. Each entry's
					// offset is where its first byte sits, counted from just after the leading
					// size field. For example, "Ab\0Cde\0" gives offsets 0 and 3, because the
					// zeros at 2 and 6 minus the lengths 2 and 3 give 0 and 3.
					int index = startFIdx - bytes.Length;
					NameEntry nameTraits = new NameEntry();
					nameTraits.SetName(bytes);
					nameTraits.SetOffset(index);
					NameEntries.Add(nameTraits);

					bytes = string.Empty;
				}
				f_xml_12++;
			}

			f_xml_12_BR.Close();

			((BackgroundWorker)sender).ReportProgress(75, resourceManager.GetString(StringResources.LookupString(494067719), CFormat));

			FileStream f_xml_13_FS = File.Open(FolderPath + StringResources.LookupString(494068382), FileMode.Open);
			BinaryReader f_xml_13_BR = new BinaryReader(f_xml_13_FS);
			f_xml_13_BR.ReadBytes(9);
			Int16 f_xml_13_Count = f_xml_13_BR.ReadInt16();

			FirstNames = new List<ContractRecord>();
			for (l = 0; l < f_xml_13_Count; l++)
			{
				ContractRecord firstNameTraits = new ContractRecord(f_xml_13_BR);
				FirstNames.Add(firstNameTraits);
			}

			f_xml_13_BR.Close();

			FileStream f_xml_14_FS = File.Open(FolderPath + StringResources.LookupString(494068459), FileMode.Open);
			BinaryReader f_xml_14_BR = new BinaryReader(f_xml_14_FS);
			f_xml_14_BR.ReadBytes(9);
			Int16 f_xml_14_Count = f_xml_14_BR.ReadInt16();

			SecondNames = new List<OptionalRecord>();
			for (l = 0; l < f_xml_14_Count; l++)
			{
				OptionalRecord secondNameTraits = new OptionalRecord(f_xml_14_BR);
				SecondNames.Add(secondNameTraits);
			}

			f_xml_14_BR.Close();

			FileStream f_xml_15_FS = File.Open(FolderPath + StringResources.LookupString(494068262), FileMode.Open);
			BinaryReader f_xml_15_BR = new BinaryReader(f_xml_15_FS);
			f_xml_15_BR.ReadBytes(9);
			Int16 f_xml_15_Count = f_xml_15_BR.ReadInt16();

			CommonNames = new List<AccountRecord>();
			for (l = 0; l < f_xml_15_Count; l++)
			{
				AccountRecord commonNameTraits = new AccountRecord(f_xml_15_BR);
				CommonNames.Add(commonNameTraits);
			}

			f_xml_15_BR.Close();
			//Finished Reading the Files

			((BackgroundWorker)sender).ReportProgress(80, resourceManager.GetString(StringResources.LookupString(494067835), CFormat));

			// Resolve the first, second and common names used by the people
			List<FirstName> firstNames = Persons.Join(FirstNames,
					person => person.FirstNameId,
					name => name.Id,
					(person, name) => new { Offset = name.NameId, Id = name.Id })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new FirstName { FirstNameId = pair.Id, Fname = entry.GetName() }).ToList();
			FirstNameEntries = firstNames;

			// For second names, the Size field acts as the id that SecondNameId refers to.
			List<SecondName> secondNames = Persons.Join(SecondNames,
					person => person.SecondNameId,
					name => name.Size,
					(person, name) => new { Id = name.Size, Offset = name.Offset })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new SecondName { SecondNameId = pair.Id, Sname = entry.GetName() }).ToList();
			SecondNameEntries = secondNames;

			List<CommonName> commonNames = Persons.Join(CommonNames,
					person => person.CommonNameId,
					name => name.Id,
					(person, name) => new { Id = name.Id, Offset = name.NameId })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new CommonName { CommonNameID = pair.Id, Cname = entry.GetName() }).ToList();
			CommonNameEntries = commonNames;

			foreach (Player person in Persons)
			{
				// A FirstNameId or SecondNameId that does not resolve gives null here. Only
				// CommonNameId is expected to be absent; a null common name marks a person with no
				// common name.
				FirstName first = firstNames.Find(p => p.FirstNameId == person.FirstNameId);
				SecondName second = secondNames.Find(p => p.SecondNameId == person.SecondNameId);
				CommonName common = commonNames.Find(p => p.CommonNameID == person.CommonNameId);

				// A FirstNameId of -1 leaves the first name empty, and the FullName built below
				// reads that empty first name.
				if (person.FirstNameId != -1)
					person.FirstName = first.Fname;
				else
					person.FirstName = string.Empty;

				person.SecondName = second.Sname;

				// Without a common name, FullName joins the first and second names. With one,
				// FullName is the common name alone, and LongName holds first, common and second
				// names together.
				if (common == null)
				{
					person.FullName = person.FirstName + StringResources.LookupString(494066731) + second.Sname;
				}
				else
				{
					person.LongName = string.Concat(new string[]
					{
						person.FirstName,
						StringResources.LookupString(494067806),
						common.Cname,
						StringResources.LookupString(494067777),
						second.Sname
					});
					person.FullName = common.Cname;
				}
			}

			foreach (CoachRecord list in Coaches)
			{
				list.CoachingTypeString = Enum.GetName(typeof(StaffEnums.CoachRoles), list.CoachingType);
				list.SetBadgeString(Enum.GetName(typeof(StaffEnums.CoachBadge), list.BadgeLevel));
				list.SetAptitudeString(Enum.GetName(typeof(StaffEnums.CoachAptitude), list.AptitudeLevel));
			}

			((BackgroundWorker)sender).ReportProgress(85, resourceManager.GetString(StringResources.LookupString(494067784), CFormat));

			RegularClubs = new List<ClubRecord>();
			ReserveClubs = new List<ClubRecord>();

			foreach (ClubRecord club in Clubs)
			{
				if (club.LinkedPlayerIndex != -1)
				{
					// LinkedPlayerIndex is used as a position in Persons, not matched against Person.Id as
					// the staff ids below are. It relies on the records in the people file being
					// stored in Id order.
					club.LinkedPlayerName = Persons[club.LinkedPlayerIndex].FullName;
				}

				if (club.MemberId1 != -1)
				{
					club.SetMemberName1(Persons.Where(p => p.Id == club.MemberId1).FirstOrDefault().FullName);
				}

				if (club.MemberId2 != -1)
				{
					club.SetMemberName2(Persons.Where(p => p.Id == club.MemberId2).FirstOrDefault().FullName);
				}

				if (club.MemberId3 != -1)
				{
					club.SetMemberName3(Persons.Where(p => p.Id == club.MemberId3).FirstOrDefault().FullName);
				}

				if (club.MemberId4 != -1)
				{
					club.SetMemberName4(Persons.Where(p => p.Id == club.MemberId4).FirstOrDefault().FullName);
				}

				if (club.MemberId5 != -1)
				{
					club.SetMemberName5(Persons.Where(p => p.Id == club.MemberId5).FirstOrDefault().FullName);
				}

				// Only the values -2 to 2 are mapped. Any other value leaves StatusText
				// as it was.
				switch (club.Status)
				{
						case 0:
							club.StatusText = StringResources.LookupString(494043559);
							break;
						case 1:
							club.StatusText = StringResources.LookupString(494069666);
							break;
						case 2:
							club.StatusText = StringResources.LookupString(494043560);
							break;
						case -1:
							club.StatusText = StringResources.LookupString(494069649);
							break;
						case -2:
							club.StatusText = StringResources.LookupString(494069638);
							break;
				}

				// A Category of 0 marks an ordinary club. Every other club goes into ReserveClubs,
				// which also serves below as the lookup table for nations.
				if (club.Category == 0)
				{
					RegularClubs.Add(club);
				}
				else
				{
					ReserveClubs.Add(club);
				}
			}

			foreach (ClubRecord club in Clubs)
			{
				// National sides are looked up by ClubId among the clubs whose Category is not 0. A
				// ParentIndex of -1 means there is no nation.
				ClubRecord nation = ReserveClubs.Find(c => c.ClubId == club.ParentIndex);

				if (club.ParentIndex == -1)
				{
					club.ParentName = string.Empty;
				}
				else
				{
					club.ParentName = nation.Name;
					// When the nation's ShortName equals this resource string, the short form
					// replaces the full club name.
					if (nation.ShortName == StringResources.LookupString(494069751))
					{
						club.ParentName = StringResources.LookupString(494069751);
					}
				}
			}

			((BackgroundWorker)sender).ReportProgress(88, StringResources.LookupString(494069737));

			foreach (ClubStaffRecord list in Squads)
			{
				if (list.GroundIndex != -1)
				{
					list.AssignedGround = SquadInfos[list.GroundIndex];
				}
			}

			((BackgroundWorker)sender).ReportProgress(90, resourceManager.GetString(StringResources.LookupString(494069704), CFormat));

			// Clubs is narrowed to regular clubs only after nation names have been filled in for
			// every club. From here on, the ClubId and LinkedContactId lookups below search only
			// clubs whose Category is 0.
			Clubs = RegularClubs;
			ReserveClubList = ReserveClubs;

			// People are grouped by both display name and name id, so two people who share a name
			// but have different ids stay separate.
			PersonNames = Persons.OrderBy(item => item.FullName)
									.GroupBy(item => new { item.FullName, PersonNameId = item.Id })
									.Select(group => new PersonAlias
									{
										Pname = group.First().FullName,
										PersonNameId = group.First().Id
									}).Distinct().ToList();

			PersonNameGroups = Persons.OrderBy(item => item.FullName)
									.GroupBy(item => new { item.FullName, PersonNameId = item.Id })
									.Select(group => new PersonName
									{
										Pname = group.First().FullName,
										PersonNameId = group.First().Id
									}).Distinct().ToList();

			// National sides whose names contain any of these four strings are left out of the
			// nationality list. NationCallup carries the side's club Id.
			NationalityEntries = ReserveClubs.OrderBy(item => item.ParentName)
                                        .Where(item => !item.ParentName.Contains(StringResources.LookupString(494045885))
                                                    && !item.ParentName.Contains(StringResources.LookupString(494045858))
                                                    && !item.ParentName.Contains(StringResources.LookupString(494045846))
                                                    && !item.ParentName.Contains(StringResources.LookupString(494045825)))
                                        .GroupBy(item => new { item.ParentName, item.ClubId })
                                        .Select(group => new Nationality
                                        {
                                            NationalityName = group.First().ParentName,
                                            NationCallup = group.First().ClubId
                                        }).Distinct().ToList();

			// These link lists cover every name record whose offset matches a string, not only the
			// names used by people.
			FirstNameLinks = FirstNames.Join(NameEntries,
				name => name.NameId,
				entry => entry.GetOffset(),
				(name, entry) => new FirstName { FirstNameId = name.Id, Fname = entry.GetName() }).ToList();

			SecondNameLinks = SecondNames.Join(NameEntries,
				name => name.Offset,
				entry => entry.GetOffset(),
				(name, entry) => new SecondName { SecondNameId = name.Size, Sname = entry.GetName() }).ToList();

			CommonNameLinks = CommonNames.Join(NameEntries,
				name => name.NameId,
				entry => entry.GetOffset(),
				(name, entry) => new CommonName { CommonNameID = name.Id, Cname = entry.GetName() }).ToList();

			((BackgroundWorker)sender).ReportProgress(95, resourceManager.GetString(StringResources.LookupString(494069551), CFormat));

			ContractedPersons = new List<Player>();
			LoanedPersons = new List<Player>();
			FreePersons = new List<Player>();

			foreach (Player list in Persons)
			{
				list.ClubRoleName = Conversions.GetDescription((StaffEnums.StaffRole)list.RoleId);

				if (list.CoachId != -1)
				{
					list.Coach = Coaches.Find(c => c.Id == list.CoachId);
				}

				// A set ActorDataId places the person in ContractedPersons, and a set BadgeId
				// places them in LoanedPersons. A person can be in both lists, and FreePersons
				// holds only those with neither.
				if (list.ActorDataId != -1)
				{
					list.ActorData = Attributes.Find(x => x.Identifier == list.ActorDataId);
					if (list.ClubName == String.Empty || list.ClubName == string.Empty || list.ClubName == null)
						list.ClubName = string.Empty;
					ContractedPersons.Add(list);
				}

				if (list.BadgeId != -1)
				{
					list.Badge = Contracts.Find(c => c.Id == list.BadgeId);
					if (list.ClubName == String.Empty || list.ClubName == string.Empty || list.ClubName == null)
						list.ClubName = string.Empty;
					LoanedPersons.Add(list);
				}

				// Strengths are only worked out when attribute data was linked above. A Find with
				// no match passes null on to DescribeStrengths.
				if (list.ActorDataId != -1)
				{
					list.Strengths = DescribeStrengths(list.ActorData);
				}

				if (list.BadgeId == -1 && list.ActorDataId == -1)
				{
					FreePersons.Add(list);
				}

				// ClubName is assigned after the ClubName checks above. That makes the display
				// name below the first thing to see the resolved club name.
				if (list.ClubId != -1)
				{
					list.ClubName = Clubs.Find(c => c.ClubId == list.ClubId).Name;
				}

				if (list.LinkedContactId != -1)
				{
					list.LinkedContactName = Clubs.Find(c => c.ClubId == list.LinkedContactId).Name;
				}

				if (list.BirthDate.DayOfYear != -1 && list.BirthDate.Year != -1)
				{
					// The birth date is stored as a year plus a 0-based day of the year, so day 0
					// is 1 January. For example, year 2000 with day 59 gives 29 February 2000,
					// because the year is a leap year.
					DateTime dt1 = new DateTime((int)list.BirthDate.Year, 1, 1).AddDays((double)list.BirthDate.DayOfYear);
					string outputStringToDateTimeData = dt1.ToString("MM/dd/yyyy");

					// The date is formatted to text and parsed back with the same pattern and
					// culture, so d1 holds the same calendar day as dt1.
					DateTime d1 = DateTime.ParseExact(outputStringToDateTimeData, "MM/dd/yyyy", System.Globalization.CultureInfo.CurrentCulture);

					// ReferenceDate is parsed with the thread culture, which is set to en-US at
					// the top of this method. The string must therefore be in a form that culture
					// accepts.
					DateTime d2 = Convert.ToDateTime(ReferenceDate);

					// This takes the difference in years, then subtracts one if the birthday has
					// not yet come in the reference year. For example, a birth date of 10
					// September 2000 against a reference of 1 July 2016 gives 16, then 15.
					Int32 d3 = d2.Year - d1.Year;

					if (d1 > d2.AddYears(-d3)) d3--;

					list.Age = d3;
				}

				ClubRecord result1 = ReserveClubs.Find(p => p.ClubId == list.NationId);
				ClubRecord result2 = ReserveClubs.Find(p => p.ClubId == list.SecondNationId);
				ClubRecord result3 = ReserveClubs.Find(p => p.ClubId == list.ThirdNationId);

				// NationId is read without a -1 check, so every person is expected to have a
				// primary nation found in ReserveClubs.
				list.NationName = result1.Name;
				if (list.SecondNationId != -1) 
					list.SecondNationName = result2.Name;
				else
					list.SecondNationName = string.Empty;

				// When ThirdNationId is -1, ThirdNationName keeps whatever value the record
				// already had.
				if (list.ThirdNationId != -1)
					list.ThirdNationName = result3.Name;

				// Contact ids are also used as positions in Persons.
				if (list.FirstRelatedPersonIndex != -1)
					list.FirstRelatedPersonName = Persons[list.FirstRelatedPersonIndex].FullName;

				if (list.SecondRelatedPersonIndex != -1)
					list.SecondRelatedPersonName = Persons[list.SecondRelatedPersonIndex].FullName;

				// People without a club get one fixed suffix. People with a club get their name
				// followed by the club name with one substring removed, inside the surrounding
				// resource strings.
				list.SetDisplayName(string.IsNullOrEmpty(list.ClubName)
					? list.FullName + StringResources.LookupString(494045753)
					: list.FullName + StringResources.LookupString(494045897) + list.ClubName.Replace(StringResources.LookupString(494045908), string.Empty).ToString() + StringResources.LookupString(494045745));
			}

			// Full names with a club are keyed on PictureID. Periods are removed from the club
			// name shown in brackets.
			var listOf_3 = ContractedPersons.OrderBy(item => item.FullName)
									 .GroupBy(item => new { item.FullName, item.PictureID })
									 .Select(group => new ClubEntry
											 {
												 FNameClub = group.First().FullName + " (" + group.First().ClubName.Replace(".", string.Empty).ToString() + ")",
												 UId = group.First().PictureID
											 }).Distinct().ToList();

			FullNameClubs = listOf_3;
		}

	/// <summary>
	/// Builds a readable list of the attributes above 15. The comparison is strict, so a value of
	/// exactly 15 is left out. Items are joined by the separator, except in the paired groups
	/// handled below.
	/// </summary>
	private static string DescribeStrengths(ActorData data)
	{
		sbyte threshold = 15;
		string separator = StringResources.LookupString(494045725);
		string pairedSuffix = StringResources.LookupString(494045823);
		string groupedSuffix = StringResources.LookupString(494045806);
		string guardMark = StringResources.LookupString(494045815);
		string majorText = StringResources.LookupString(494045760);
		string hasteText = StringResources.LookupString(494045628);
		string reachText = StringResources.LookupString(494045607);
		string wardText = StringResources.LookupString(494045585);
		string auraMark = StringResources.LookupString(494045595);
		string text = string.Empty;

		if (data.Tier > threshold)
		{
			text += StringResources.LookupString(494045738);
		}

		if (data.Grade > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += StringResources.LookupString(494045701);
		}

		if (data.Slot > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += StringResources.LookupString(494045708);
		}

		if (data.Guard > threshold)
		{
			// When the guard mark is already in the text, no separator is added and the paired
			// suffix is joined straight onto it. For example, Slot and Guard both above 15 give
			// the Slot text followed by the paired suffix.
			if (text != string.Empty && !text.Contains(guardMark))
				text += separator;
			text += text.Contains(guardMark) ? pairedSuffix : StringResources.LookupString(494045799);
		}

		if (data.Bonus > threshold)
		{
			if (text != string.Empty && !text.Contains(guardMark))
				text += separator;
			text += text.Contains(guardMark) ? groupedSuffix : StringResources.LookupString(494045782);
		}

		if (data.Minor > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += StringResources.LookupString(494045785);
		}

		if (data.Major > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += majorText;
		}

		// Focus pairs with Major in the same way. Luck pairs with Haste or Reach, and Morale and
		// Aura pair with Ward.
		if (data.Focus > threshold)
		{
			if (text != string.Empty && !text.Contains(majorText))
				text += separator;
			text += text.Contains(majorText) ? pairedSuffix : StringResources.LookupString(494045770);
		}

		if (data.Haste > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += hasteText;
		}

		if (data.Reach > threshold)
		{
			if (text != string.Empty && !text.Contains(hasteText))
				text += separator;
			text += text.Contains(hasteText) ? pairedSuffix : reachText;
		}

		if (data.Luck > threshold)
		{
			if (text != string.Empty && !text.Contains(hasteText) && !text.Contains(reachText))
				text += separator;
			text += (text.Contains(hasteText) || text.Contains(reachText)) ? groupedSuffix : StringResources.LookupString(494045614);
		}

		if (data.Ward > threshold)
		{
			if (text != string.Empty)
				text += separator;
			text += wardText;
		}

		if (data.Morale > threshold)
		{
			if (text != string.Empty && !text.Contains(wardText))
				text += separator;
			// When Morale is above 15 without Ward, reachText is added here, the same text that
			// Reach uses.
			text += text.Contains(wardText) ? pairedSuffix : reachText;
		}

		if (data.Aura > threshold)
		{
			if (text != string.Empty && !text.Contains(wardText) && !text.Contains(auraMark))
				text += separator;
			text += (text.Contains(wardText) || text.Contains(auraMark)) ? groupedSuffix : StringResources.LookupString(494045581);
		}

		// Ferocity uses its own joining string in place of the usual separator.
		if (data.Ferocity > threshold)
		{
			if (text != string.Empty)
				text += StringResources.LookupString(494045687);
			text += StringResources.LookupString(494045695);
		}

		return text;
	}
}
