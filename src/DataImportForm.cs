/*
 * Loads a folder of fifteen binary data files into in-memory lists and links their records to each
 * other. The constructor pins the thread culture to en-US and asks for a folder. It then checks
 * that every expected file is present and, only when all are, starts a BackgroundWorker whose
 * DoWork handler does the reading on another thread. DoWork reads the files in turn, most of them
 * by skipping a 9-byte header, reading a record count and letting each record type's constructor
 * consume its bytes from the reader. It then parses a zero-terminated name table, joins the name
 * records to it and cross-links people, clubs, nations, coaches and grounds, leaving every result
 * in the form's public fields.
 */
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


/// <summary>
/// The window itself holds only a hidden button. The imported data lives in the public fields
/// below, which DoWork fills.
/// </summary>
public sealed class DataImportForm : Form
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each Offset field holds the stream position just past a file's header, where its first
		/// record starts, and DoWork sets it. With the 9-byte header and an Int16 count this is 11,
		/// and with an Int32 count it is 13.
		/// </summary>
		public int CoachOffset;
		public int CityOffset;
		public int ClubOffset;
		public int GroundOffset;
		public int OfficialOffset;
		public int ClubStaffOffset;
		/// <summary>
		/// Set to 4, the position right after the name table's Int32 size. NameEntry offsets count
		/// from this point, not from the start of the file.
		/// </summary>
		public int NameTableOffset;
		public int BadgeOffset;
		/// <summary>
		/// Set to 12 for the people file, because one extra byte follows its Int16 count.
		/// </summary>
		public int PersonOffset;
		public int ActorDataOffset;
		public int StatBlockOffset;
		public int HeaderOffset;
		public List<CoachRecord> Coaches;
		/// <summary>
		/// Holds every club record after reading. Once nation names have been filled in, DoWork
		/// replaces it with the Category 0 clubs only.
		/// </summary>
		public List<ClubRecord> Clubs;
		/// <summary>
		/// Receives NationalSides, the clubs whose Category is not 0.
		/// </summary>
		public List<ClubRecord> Nations;
		/// <summary>
		/// Person records in file order. Other records refer to people both by Id and by position
		/// in this list, so the order must match the file.
		/// </summary>
		public List<Player> Persons;
		public List<ActorData> ActorDataRecords;
		public List<StatBlock> StatBlocks;
		public List<StatBlock> TrophyHistory;
		public List<Badge> Badges;
		public List<HeaderRecord> HeaderRecords;
		public List<CharacterData> Officials;
		public List<CityInfo> CityRecords;
		public List<ClubStaffRecord> ClubStaffRecords;
		public List<Ground> Grounds;
		/// <summary>
		/// Names parsed from the name table, each paired with its byte offset. The first, second
		/// and common name records use that offset as their key.
		/// </summary>
		public List<NameEntry> NameEntries;
		public List<ContractRecord> FirstNameRecords;
		public List<OptionalRecord> SecondNameRecords;
		public List<AccountRecord> CommonNameRecords;
		public List<ClubRecord> ClubSides;
		public List<ClubRecord> NationalSides;
		public List<Player> Players;
		public List<Player> PersonsWithBadge;
		public List<Player> FreePersons;
		public List<Nationality> Nationalities;
		/// <summary>
		/// Holds only names reached through at least one person, with one entry per matching
		/// person, so a name shared by several people repeats. AllFirstNames holds every record
		/// whether or not it is used.
		/// </summary>
		public List<FirstName> FirstNames;
		public List<SecondName> SecondNames;
		public List<CommonName> CommonNames;
		public List<FirstName> AllFirstNames;
		public List<SecondName> AllSecondNames;
		public List<CommonName> AllCommonNames;
		public List<PersonAlias> PersonAliases;
		public List<ClubRecord> AllClubs;
		public List<PersonName> PersonNames;
		public List<SlotEntry> ExtraRecords;
		public List<ClubEntry> ClubOverviews;
		public List<CityInfo> CitySummaries;
		public List<cityLocations> Cities;
		/// <summary>
		/// Parsed with Convert.ToDateTime under the en-US culture when ages are worked out, so its
		/// text must be in a form that culture accepts.
		/// </summary>
		public string ReferenceDate;
		public string FolderPath;
		public string FolderName;

		/// <summary>
		/// Built in the constructor and used to turn looked-up keys into the dialog and progress
		/// texts.
		/// </summary>
		private System.Resources.ResourceManager resourceManager;
		private System.Globalization.CultureInfo culture;
		/// <summary>
		/// Read only once, in the constructor, to build culture, so changing it afterwards has no
		/// effect on the texts.
		/// </summary>
		public string CultureName = "en-US";


		/// <summary>
		/// A copy of the Int16 record count from the people file header.
		/// </summary>
		public short PersonCount;
		public List<Player> InitialPersons;
		public List<ClubRecord> InitialClubs;
		public List<IntShortRecord> StatRecords;


        /// <summary>
        /// All the work starts in the constructor, before the form is shown. Cancelling the folder
        /// dialog, a missing file or a busy worker leaves every data field null. When loading
        /// starts, it carries on in the worker after the constructor returns.
        /// </summary>
        public DataImportForm(List<Player> persons, List<ClubRecord> clubs)
        {
           
            ReferenceDate = MessageStrings.Label01;

			// These settings only affect the constructor's thread. DoWork repeats them because it
			// runs on a different thread.
			CultureInfo _cultureEnInfo = new CultureInfo("en-US");
			Application.CurrentCulture = _cultureEnInfo;
			Thread.CurrentThread.CurrentCulture = 
				System.Globalization.CultureInfo.GetCultureInfo("en-US");
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

			resourceManager = new ResourceManager(StringResources.LookupString(494047224), Assembly.GetExecutingAssembly());
			culture = CultureInfo.CreateSpecificCulture(CultureName);

			// InitializeComponent creates folderBrowserDialog1, which the dialog below needs. It
			// also creates a BackgroundWorker that the next lines replace.
			InitializeComponent();

			InitialPersons = persons;
			InitialClubs = clubs;
			// The worker that actually runs is this new instance. The DoWork handler is attached
			// to it alone.
			backgroundWorker1 = new BackgroundWorker();
			// This must be true, because ReportProgress throws InvalidOperationException on a
			// worker that does not report progress, and DoWork calls it throughout.
			backgroundWorker1.WorkerReportsProgress = true;
			backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);

			// The dialog blocks until the user picks a folder or cancels. Any result other than OK
			// skips the whole import.
			DialogResult folderChoice = folderBrowserDialog1.ShowDialog();
			if (folderChoice == DialogResult.OK)
			{
				FolderPath = folderBrowserDialog1.SelectedPath;
				// The text after the last backslash, so a path ending in a folder called save1
				// gives save1. With no backslash, LastIndexOf returns -1 and the whole path is
				// used.
				FolderName = FolderPath.Substring(FolderPath.LastIndexOf('\\') + 1);

				List<string> missingFiles = new List<string>();
				// This informational message is shown before any file is checked.
				MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494070966), culture), resourceManager.GetString(StringResources.LookupString(494070933), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);

				// Each file name is appended to FolderPath as it stands, with no separator added
				// here. A missing file adds its display name to missingFiles, so all the gaps are
				// reported together and not just the first one.
				Boolean files_1 = FileExists(FolderPath + StringResources.LookupString(494070914));
				if (!files_1) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494071039), culture)); }

				Boolean files_2 = FileExists(FolderPath + StringResources.LookupString(494070999));
				if (!files_2) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070983), culture)); }

				Boolean files_3 = FileExists(FolderPath + StringResources.LookupString(494070844));
				if (!files_3) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070828), culture)); }

				Boolean files_4 = FileExists(FolderPath + StringResources.LookupString(494070789));
				if (!files_4) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070896), culture)); }

				Boolean files_5 = FileExists(FolderPath + StringResources.LookupString(494070868));
				if (!files_5) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494070861), culture)); }

				Boolean files_6 = FileExists(FolderPath + StringResources.LookupString(494068666));
				if (!files_6) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068628), culture)); }

				Boolean files_7 = FileExists(FolderPath + StringResources.LookupString(494068623));
				if (!files_7) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068708), culture)); }

				Boolean files_8 = FileExists(FolderPath + StringResources.LookupString(494068696));
				if (!files_8) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068682), culture)); }

				Boolean files_9 = FileExists(FolderPath + StringResources.LookupString(494068525));
				if (!files_9) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068510), culture)); }

				Boolean files_10 = FileExists(FolderPath + StringResources.LookupString(494068593));
				if (!files_10) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068587), culture)); }

				Boolean files_11 = FileExists(FolderPath + StringResources.LookupString(494068555));
				if (!files_11) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068388), culture)); }

				Boolean files_12 = FileExists(FolderPath + StringResources.LookupString(494068382));
				if (!files_12) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068471), culture)); }
				Boolean files_13 = FileExists(FolderPath + StringResources.LookupString(494068459));
				if (!files_13) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068419), culture)); }

				Boolean files_14 = FileExists(FolderPath + StringResources.LookupString(494068262));
				if (!files_14) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068254), culture)); }

				Boolean files_15 = FileExists(FolderPath + StringResources.LookupString(494068349));
				if (!files_15) { missingFiles.Add(resourceManager.GetString(StringResources.LookupString(494068333), culture)); }


				// Built before the test below, with each missing file on its own line. It is only
				// shown in the error branch.
				string missingList = string.Join(Environment.NewLine, missingFiles);

				// The import starts only if all fifteen files exist, and these are the same
				// fifteen paths that DoWork opens.
				if (files_1 && files_2 && files_3 && files_4 && files_5 && files_6 && files_7 && files_8
					&& files_9 && files_10 && files_11 && files_12 && files_13 && files_14 && files_15)
				{
					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068158), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);

					// The worker was created a few lines earlier, so it is normally idle. If it
					// were busy, the run would not start and the message after this block would be
					// shown.
					if (backgroundWorker1.IsBusy != true)
					{
						// Start the asynchronous operation.
						backgroundWorker1.RunWorkerAsync();
						// RunWorkerAsync returns at once. The reading continues in
						// backgroundWorker1_DoWork after the constructor has finished.
						return;
					}

					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068113), culture), resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
				}
				else
				{
					// The error dialog lists every missing file below its heading text.
					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494068314), culture) + Environment.NewLine + missingList, resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
					return;
				}

			}

                }
        

        /// <summary>
        /// Releases the designer's container when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button is created hidden and no click handler is attached here.
        /// </summary>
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
	/// File.Exists returns false instead of throwing for a null, empty or invalid path, for a
	/// directory, and when the caller lacks permission to read the file.
	/// </summary>
	bool FileExists(string filePath)
	{
		if (File.Exists(filePath))
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Runs on a thread-pool thread and fills all the data fields in a fixed order. The later
	/// linking steps need every list read first. Each file is opened with FileMode.Open, which
	/// throws if the file has gone since the constructor checked it.
	/// </summary>
	void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		// The age step below formats and parses dates and calls Convert.ToDateTime, all with the
		// current culture. This thread therefore gets en-US too.
		CultureInfo _cultureEnInfo = new CultureInfo("en-US");
		System.Windows.Forms.Application.CurrentCulture = _cultureEnInfo;
		System.Threading.Thread.CurrentThread.CurrentCulture =
			System.Globalization.CultureInfo.GetCultureInfo("en-US");
		System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
		System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

			((BackgroundWorker)sender).ReportProgress(25, resourceManager.GetString(StringResources.LookupString(494068020), culture));

			// Each record file begins with 9 bytes that are skipped unread, followed by a record
			// count.
			FileStream coachStream = File.Open(FolderPath + StringResources.LookupString(494070914), FileMode.Open);
			BinaryReader coachReader = new BinaryReader(coachStream);
			//read the header here
			coachReader.ReadBytes(9);
			// The count width differs by file. Coaches, clubs, badges, people, actor data, header
			// records and the three name record files use Int16, while cities, grounds, officials,
			// club staff and stat blocks use Int32. Reading the wrong width would shift every
			// record after it. A negative count runs the loop zero times.
			int coachCount = coachReader.ReadInt16();
			CoachOffset = (int)coachReader.BaseStream.Position;
			//read header complete

			Coaches = new List<CoachRecord>();
			// Each record constructor reads its own bytes from the shared reader, so records must
			// be read in file order. A file shorter than its count implies ends with an
			// EndOfStreamException.
			for (int i = 0; i < coachCount; i++)
			{
				CoachRecord coachTraits = new CoachRecord(coachReader);
				Coaches.Add(coachTraits);
			}

			// Closing the BinaryReader also closes the FileStream underneath it.
			coachReader.Close();

			((BackgroundWorker)sender).ReportProgress(25, resourceManager.GetString(StringResources.LookupString(494068012), culture));

			FileStream cityStream = File.Open(FolderPath + StringResources.LookupString(494070999), FileMode.Open);
			BinaryReader cityReader = new BinaryReader(cityStream);
			//read the header here
			cityReader.ReadBytes(9);
			Int32 cityCount = cityReader.ReadInt32();
			CityOffset = (int)cityReader.BaseStream.Position;
			//read header complete

			CityRecords = new List<CityInfo>();
			for (int i = 0; i < cityCount; i++)
			{
				CityInfo cityTraits = new CityInfo(cityReader);
				CityRecords.Add(cityTraits);
			}

			cityReader.Close();

			((BackgroundWorker)sender).ReportProgress(30, resourceManager.GetString(StringResources.LookupString(494067973), culture));

			FileStream clubStream = File.Open(FolderPath + StringResources.LookupString(494070844), FileMode.Open);
			BinaryReader clubReader = new BinaryReader(clubStream);
			//read the header here
			clubReader.ReadBytes(9);
			Int16 clubCount = clubReader.ReadInt16();
			// A single counter, l, serves all the later loops. Each loop resets it to 0.
			int l = 0;
			Clubs = new List<ClubRecord>();
			ClubOffset = (int)clubReader.BaseStream.Position;

			//read header complete
			for (l = 0; l < clubCount; l++)
			{
				ClubRecord clubTraits = new ClubRecord(clubReader);
				Clubs.Add(clubTraits);
			}

			clubReader.Close();

			((BackgroundWorker)sender).ReportProgress(35, resourceManager.GetString(StringResources.LookupString(494068083), culture));

			FileStream groundStream = File.Open(FolderPath + StringResources.LookupString(494070789), FileMode.Open);
			BinaryReader groundReader = new BinaryReader(groundStream);
			//read the header here
			groundReader.ReadBytes(9); 
			Int32 groundCount = groundReader.ReadInt32();
			GroundOffset = (int)groundReader.BaseStream.Position;
			//read header complete

			Grounds = new List<Ground>();
			for (l = 0; l < groundCount; l++)
			{
				Ground groundTraits = new Ground(groundReader);
				Grounds.Add(groundTraits);
			}

			groundReader.Close();

			((BackgroundWorker)sender).ReportProgress(40, resourceManager.GetString(StringResources.LookupString(494068052), culture));

			FileStream officialStream = File.Open(FolderPath + StringResources.LookupString(494070868), FileMode.Open);
			BinaryReader officialReader = new BinaryReader(officialStream);
			//read the header here
			officialReader.ReadBytes(9);
			Int32 officialCount = officialReader.ReadInt32();
			OfficialOffset = (int)officialReader.BaseStream.Position;
			//read header complete

			Officials = new List<CharacterData>();
			for (l = 0; l < officialCount; l++)
			{
				CharacterData officialTraits = new CharacterData(officialReader);
				Officials.Add(officialTraits);
			}

			officialReader.Close();

			((BackgroundWorker)sender).ReportProgress(45, resourceManager.GetString(StringResources.LookupString(494068043), culture));

			FileStream clubStaffStream = File.Open(FolderPath + StringResources.LookupString(494068666), FileMode.Open);
			BinaryReader clubStaffReader = new BinaryReader(clubStaffStream);
			//read the header here
			clubStaffReader.ReadBytes(9);
			Int32 clubStaffCount = clubStaffReader.ReadInt32();
			ClubStaffOffset = (int)clubStaffReader.BaseStream.Position;
			//read header complete

			ClubStaffRecords = new List<ClubStaffRecord>();
			for (l = 0; l < clubStaffCount; l++)
			{
				ClubStaffRecord clubStaffTraits = new ClubStaffRecord(clubStaffReader);
				ClubStaffRecords.Add(clubStaffTraits);
			}

			clubStaffReader.Close();

			((BackgroundWorker)sender).ReportProgress(50, resourceManager.GetString(StringResources.LookupString(494067875), culture));

			FileStream badgeStream = File.Open(FolderPath + StringResources.LookupString(494068623), FileMode.Open);
			BinaryReader badgeReader = new BinaryReader(badgeStream);
			//read the header here
			badgeReader.ReadBytes(9);
			Int16 badgeCount = badgeReader.ReadInt16();
			Badges = new List<Badge>();
			BadgeOffset = (int)badgeReader.BaseStream.Position;

			for (l = 0; l < badgeCount; l++)
			{
				Badge badgeTraits = new Badge(badgeReader);
				Badges.Add(badgeTraits);
			}
			
			badgeReader.Close();

			((BackgroundWorker)sender).ReportProgress(55, resourceManager.GetString(StringResources.LookupString(494067865), culture));

			FileStream personStream = File.Open(FolderPath + StringResources.LookupString(494068696), FileMode.Open);
			BinaryReader personReader = new BinaryReader(personStream);
			//read the header here
			personReader.ReadBytes(9);
			// The people count is Int16, so at most 32767 people are read.
			Int16 personCount = personReader.ReadInt16();

			PersonCount = personCount;
			// The people file has one extra header byte after its count, and it is skipped here
			// before the records start.
			personReader.ReadByte();
			PersonOffset = (int)personReader.BaseStream.Position;
			//read header complete

			Persons = new List<Player>();
			for (l = 0; l < personCount; l++)
			{
				Player personTraits = new Player(personReader);
				Persons.Add(personTraits);
			}

			personReader.Close();

			((BackgroundWorker)sender).ReportProgress(60, resourceManager.GetString(StringResources.LookupString(494067964), culture));

			FileStream actorDataStream = File.Open(FolderPath + StringResources.LookupString(494068525), FileMode.Open);
			BinaryReader actorDataReader = new BinaryReader(actorDataStream);
			//read the header here
			actorDataReader.ReadBytes(9);
			Int16 actorDataCount = actorDataReader.ReadInt16();

			ActorDataRecords = new List<ActorData>();
			ActorDataOffset = (int)actorDataReader.BaseStream.Position;

			for (l = 0; l < actorDataCount; l++)
			{
				ActorData actorDataTraits = new ActorData(actorDataReader);
				ActorDataRecords.Add(actorDataTraits);
			}

			actorDataReader.Close();

			((BackgroundWorker)sender).ReportProgress(63, resourceManager.GetString(StringResources.LookupString(494067924), culture));

			FileStream statBlockStream = File.Open(FolderPath + StringResources.LookupString(494068593), FileMode.Open);
			BinaryReader statBlockReader = new BinaryReader(statBlockStream);
			//read the header here
			statBlockReader.ReadBytes(9);
			Int32 statBlockCount = statBlockReader.ReadInt32();

			StatBlocks = new List<StatBlock>();
			StatBlockOffset = (int)statBlockReader.BaseStream.Position;

			for (l = 0; l < statBlockCount; l++)
			{
				StatBlock statBlockTraits = new StatBlock(statBlockReader);
				StatBlocks.Add(statBlockTraits);
			}

			statBlockReader.Close();

			((BackgroundWorker)sender).ReportProgress(65, resourceManager.GetString(StringResources.LookupString(494067765), culture));

			FileStream headerStream = File.Open(FolderPath + StringResources.LookupString(494068555), FileMode.Open);
			BinaryReader headerReader = new BinaryReader(headerStream);
			//read the header here
			headerReader.ReadBytes(9);
			Int16 headerCount = headerReader.ReadInt16();

			HeaderRecords = new List<HeaderRecord>();
			HeaderOffset = (int)headerReader.BaseStream.Position;

			for (l = 0; l < headerCount; l++)
			{
				HeaderRecord headerTraits = new HeaderRecord(headerReader);
				HeaderRecords.Add(headerTraits);
			}

			headerReader.Close();

			((BackgroundWorker)sender).ReportProgress(70, resourceManager.GetString(StringResources.LookupString(494067756), culture));

			FileStream nameTableStream = File.Open(FolderPath + StringResources.LookupString(494068349), FileMode.Open);
			BinaryReader nameTableReader = new BinaryReader(nameTableStream);
			// Unlike the other files, the name table has no 9-byte header. It starts straight away
			// with the Int32 byte length of the name data that follows.
			int nameTableSize = nameTableReader.ReadInt32();

			NameTableOffset = (int)nameTableReader.BaseStream.Position;
			int position = 0;
			int zeroPosition = 0;
			string currentName = string.Empty;

			NameEntries = new List<NameEntry>();

			// Exactly nameTableSize bytes are read. Bytes after the last zero that come before
			// this limit form no entry.
			while (position < nameTableSize)
			{
				byte b = nameTableReader.ReadByte();

				if (b == 0)
				{
					// zeroPosition is counted from the start of the name data, not from the start
					// of the file.
					zeroPosition = position;
				}

				if (b != 0)
				{
					// Each byte becomes the char with the same code, 0 to 255, so names are read
					// as single-byte text.
					currentName = currentName + (char)b;
				}
				else
				{
					// This gives the position of the name's first byte. For the bytes of a
					// three-letter name, a zero, a two-letter name and a zero, the zeros fall at
					// positions 3 and 6, giving offsets 3-3=0 and 6-2=4. Two zeros in a row add an
					// empty name at the second zero's position.
					int index = zeroPosition - currentName.Length;
					NameEntry nameTraits = new NameEntry();
					nameTraits.SetName(currentName);
					nameTraits.SetOffset(index);
					NameEntries.Add(nameTraits);

					currentName = string.Empty;
				}
				// position counts every byte read, zeros included, which keeps the offsets in line
				// with the raw data.
				position++;
			}

			nameTableReader.Close();

			((BackgroundWorker)sender).ReportProgress(75, resourceManager.GetString(StringResources.LookupString(494067719), culture));

			// These three name record files share the 9-byte header and Int16 count layout. No
			// progress report is sent between them.
			FileStream firstNameStream = File.Open(FolderPath + StringResources.LookupString(494068382), FileMode.Open);
			BinaryReader firstNameReader = new BinaryReader(firstNameStream);
			firstNameReader.ReadBytes(9);
			Int16 firstNameCount = firstNameReader.ReadInt16();

			FirstNameRecords = new List<ContractRecord>();
			for (l = 0; l < firstNameCount; l++)
			{
				ContractRecord firstNameTraits = new ContractRecord(firstNameReader);
				FirstNameRecords.Add(firstNameTraits);
			}

			firstNameReader.Close();

			FileStream secondNameStream = File.Open(FolderPath + StringResources.LookupString(494068459), FileMode.Open);
			BinaryReader secondNameReader = new BinaryReader(secondNameStream);
			secondNameReader.ReadBytes(9);
			Int16 secondNameCount = secondNameReader.ReadInt16();

			SecondNameRecords = new List<OptionalRecord>();
			for (l = 0; l < secondNameCount; l++)
			{
				OptionalRecord secondNameTraits = new OptionalRecord(secondNameReader);
				SecondNameRecords.Add(secondNameTraits);
			}

			secondNameReader.Close();

			FileStream commonNameStream = File.Open(FolderPath + StringResources.LookupString(494068262), FileMode.Open);
			BinaryReader commonNameReader = new BinaryReader(commonNameStream);
			commonNameReader.ReadBytes(9);
			Int16 commonNameCount = commonNameReader.ReadInt16();

			CommonNameRecords = new List<AccountRecord>();
			for (l = 0; l < commonNameCount; l++)
			{
				AccountRecord commonNameTraits = new AccountRecord(commonNameReader);
				CommonNameRecords.Add(commonNameTraits);
			}

			commonNameReader.Close();
			//Finished Reading the Files

			((BackgroundWorker)sender).ReportProgress(80, resourceManager.GetString(StringResources.LookupString(494067835), culture));

			// Resolve the first, second and common names used by the people
			List<FirstName> firstNames = Persons.Join(FirstNameRecords,
					person => person.FirstNameId,
					name => name.Id,
					(person, name) => new { Offset = name.NameId, Id = name.Id })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new FirstName { FirstNameId = pair.Id, Fname = entry.GetName() }).ToList();
			// Persons joins FirstNameRecords on FirstNameId against Id, then joins NameEntries on
			// the record's NameId against the entry offset. A person with no matching record or
			// offset adds nothing, and several people with the same first name each add an entry.
			FirstNames = firstNames;

			// For second names, the record's Size field is the id matched against SecondNameId.
			// Its Offset field is the name-table key.
			List<SecondName> secondNames = Persons.Join(SecondNameRecords,
					person => person.SecondNameId,
					name => name.Size,
					(person, name) => new { Id = name.Size, Offset = name.Offset })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new SecondName { SecondNameId = pair.Id, Sname = entry.GetName() }).ToList();
			SecondNames = secondNames;

			// Common names follow the same pattern as first names, matching Id to CommonNameId and
			// using NameId as the offset.
			List<CommonName> commonNames = Persons.Join(CommonNameRecords,
					person => person.CommonNameId,
					name => name.Id,
					(person, name) => new { Id = name.Id, Offset = name.NameId })
				.Join(NameEntries,
					pair => pair.Offset,
					entry => entry.GetOffset(),
					(pair, entry) => new CommonName { CommonNameID = pair.Id, Cname = entry.GetName() }).ToList();
			CommonNames = commonNames;

			foreach (Player person in Persons)
			{
				FirstName first = firstNames.Find(p => p.FirstNameId == person.FirstNameId);
				SecondName second = secondNames.Find(p => p.SecondNameId == person.SecondNameId);
				CommonName common = commonNames.Find(p => p.CommonNameID == person.CommonNameId);

				// A FirstNameId of -1 leaves the first name empty, and the FullName built below
				// reads that empty first name.
				if (person.FirstNameId != -1)
					person.FirstName = first.Fname;
				else
					person.FirstName = string.Empty;

				// second is used without a null check, so every person's SecondNameId must resolve
				// through both joins.
				person.SecondName = second.Sname;

				// common is null when no common name record resolves for this person. In that case
				// FullName joins the first and second names, and LongName is not set.
				if (common == null)
				{
					person.FullName = person.FirstName + StringResources.LookupString(494066731) + second.Sname;
				}
				else
				{
					// LongName is set only when a common name exists. It combines the first,
					// common and second names with two looked-up separators, while FullName then
					// becomes just the common name.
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

			foreach (CoachRecord coach in Coaches)
			{
				// Enum.GetName returns null for a value that is not defined in the enum, so an
				// unknown code leaves a null text.
				coach.CoachingTypeString = Enum.GetName(typeof(StaffEnums.CoachRoles), coach.CoachingType);
				coach.SetBadgeString(Enum.GetName(typeof(StaffEnums.CoachBadge), coach.BadgeLevel));
				coach.SetAptitudeString(Enum.GetName(typeof(StaffEnums.CoachAptitude), coach.AptitudeLevel));
			}

			((BackgroundWorker)sender).ReportProgress(85, resourceManager.GetString(StringResources.LookupString(494067784), culture));

			ClubSides = new List<ClubRecord>();
			NationalSides = new List<ClubRecord>();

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
					// Member ids are matched against Person.Id. FirstOrDefault gives null when no
					// person has that Id, so each set member id must belong to an existing person.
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

				// A Category of 0 marks an ordinary club. Every other club goes into NationalSides,
				// which also serves below as the lookup table for nations.
				if (club.Category == 0)
				{
					ClubSides.Add(club);
				}
				else
				{
					NationalSides.Add(club);
				}
			}

			foreach (ClubRecord club in Clubs)
			{
				// National sides are looked up by ClubId among the clubs whose Category is not 0. A
				// ParentIndex of -1 means there is no nation.
				ClubRecord nation = NationalSides.Find(c => c.ClubId == club.ParentIndex);

				// ParentIndex is checked before nation is used. For -1 the Find result is not
				// touched.
				if (club.ParentIndex == -1)
				{
					club.ParentName = string.Empty;
				}
				else
				{
					// Any ParentIndex other than -1 must match the ClubId of a club whose Category
					// is not 0.
					club.ParentName = nation.Name;
					// When the nation's ShortName equals this looked-up string, ParentName takes
					// that same string in place of the nation's full Name.
					if (nation.ShortName == StringResources.LookupString(494069751))
					{
						club.ParentName = StringResources.LookupString(494069751);
					}
				}
			}

			((BackgroundWorker)sender).ReportProgress(88, StringResources.LookupString(494069737));

			foreach (ClubStaffRecord staff in ClubStaffRecords)
			{
				// GroundIndex is a position in Grounds, not an id. A value outside the list throws
				// ArgumentOutOfRangeException.
				if (staff.GroundIndex != -1)
				{
					staff.AssignedGround = Grounds[staff.GroundIndex];
				}
			}

			((BackgroundWorker)sender).ReportProgress(90, resourceManager.GetString(StringResources.LookupString(494069704), culture));

			// Clubs is narrowed to regular clubs only after nation names have been filled in for
			// every club. From here on, the ClubId and LinkedClubId lookups below search only
			// clubs whose Category is 0.
			Clubs = ClubSides;
			// Nations and NationalSides refer to the same list after this line.
			Nations = NationalSides;

			// Sorted by FullName, then grouped on the pair of FullName and Id. GroupBy keeps
			// groups in the order their keys first appear, so the result has one entry per
			// distinct pair, still in name order.
			PersonAliases = Persons.OrderBy(item => item.FullName)
									.GroupBy(item => new { item.FullName, PersonNameId = item.Id })
									.Select(group => new PersonAlias
									{
										Pname = group.First().FullName,
										PersonNameId = group.First().Id
									}).Distinct().ToList();

			// Built the same way as PersonAliases, but into the PersonName type.
			PersonNames = Persons.OrderBy(item => item.FullName)
									.GroupBy(item => new { item.FullName, PersonNameId = item.Id })
									.Select(group => new PersonName
									{
										Pname = group.First().FullName,
										PersonNameId = group.First().Id
									}).Distinct().ToList();

			// NationalityName comes from ParentName, the name filled in from each side's parent
			// nation, and NationCallup is the side's own ClubId. Sides whose ParentName contains
			// any of the four looked-up strings are left out.
			Nationalities = NationalSides.OrderBy(item => item.ParentName)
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

			// Unlike FirstNames, these three lists cover every name record, whether or not a
			// person uses it. Records whose offset matches no NameEntry are dropped.
			AllFirstNames = FirstNameRecords.Join(NameEntries,
				name => name.NameId,
				entry => entry.GetOffset(),
				(name, entry) => new FirstName { FirstNameId = name.Id, Fname = entry.GetName() }).ToList();

			AllSecondNames = SecondNameRecords.Join(NameEntries,
				name => name.Offset,
				entry => entry.GetOffset(),
				(name, entry) => new SecondName { SecondNameId = name.Size, Sname = entry.GetName() }).ToList();

			AllCommonNames = CommonNameRecords.Join(NameEntries,
				name => name.NameId,
				entry => entry.GetOffset(),
				(name, entry) => new CommonName { CommonNameID = name.Id, Cname = entry.GetName() }).ToList();

			((BackgroundWorker)sender).ReportProgress(95, resourceManager.GetString(StringResources.LookupString(494069551), culture));

			// The three lists are created anew on each run, and a person can land in more than one
			// of them.
			Players = new List<Player>();
			PersonsWithBadge = new List<Player>();
			FreePersons = new List<Player>();

			foreach (Player person in Persons)
			{
				// Casting any integer to an enum succeeds in C#, so an undefined RoleId still
				// reaches GetDescription.
				person.ClubRoleName = Conversions.GetDescription((StaffEnums.StaffRole)person.RoleId);

				if (person.CoachId != -1)
				{
					// Find returns null when no coach has this Id.
					person.Coach = Coaches.Find(c => c.Id == person.CoachId);
				}

				// A set ActorDataId places the person in Players, and a set BadgeId
				// places them in PersonsWithBadge. A person can be in both lists, and FreePersons
				// holds only those with neither.
				if (person.ActorDataId != -1)
				{
					person.ActorData = ActorDataRecords.Find(x => x.Identifier == person.ActorDataId);
					// These checks only change a null ClubName into string.Empty. The club lookup
					// further down can then overwrite the value.
					if (person.ClubName == String.Empty || person.ClubName == string.Empty || person.ClubName == null)
						person.ClubName = string.Empty;
					Players.Add(person);
				}

				if (person.BadgeId != -1)
				{
					person.Badge = Badges.Find(c => c.Id == person.BadgeId);
					if (person.ClubName == String.Empty || person.ClubName == string.Empty || person.ClubName == null)
						person.ClubName = string.Empty;
					PersonsWithBadge.Add(person);
				}

				if (person.ActorDataId != -1)
				{
					// Runs only when ActorDataId is set. DescribeStrengths reads fields of the
					// record without a null check, so the id must match an ActorData Identifier.
					person.Strengths = DescribeStrengths(person.ActorData);
				}

				if (person.BadgeId == -1 && person.ActorDataId == -1)
				{
					FreePersons.Add(person);
				}

				if (person.ClubId != -1)
				{
					// Runs after the null-to-empty steps above. Because Clubs now holds Category 0
					// clubs only, the ClubId must belong to a regular club.
					person.ClubName = Clubs.Find(c => c.ClubId == person.ClubId).Name;
				}

				if (person.LinkedClubId != -1)
				{
					person.LinkedClubName = Clubs.Find(c => c.ClubId == person.LinkedClubId).Name;
				}

				if (person.BirthDate.DayOfYear != -1 && person.BirthDate.Year != -1)
				{
					// The birth date is stored as a year plus a 0-based day of the year, so day 0
					// is 1 January. For example, year 2000 with day 59 gives 29 February 2000,
					// because the year is a leap year.
					DateTime birthday = new DateTime((int)person.BirthDate.Year, 1, 1).AddDays((double)person.BirthDate.DayOfYear);
					// The date is formatted with the current culture, which DoWork has set to
					// en-US.
					string birthdayText = birthday.ToString("MM/dd/yyyy");

					// The date is formatted to text and parsed back with the same pattern and
					// culture, so birthDate holds the same calendar day as birthday.
					DateTime birthDate = DateTime.ParseExact(birthdayText, "MM/dd/yyyy", System.Globalization.CultureInfo.CurrentCulture);

					// Converted from text again for every person, using the en-US culture.
					DateTime referenceDate = Convert.ToDateTime(ReferenceDate);

					Int32 age = referenceDate.Year - birthDate.Year;

					// If the birthday has not yet come around in the reference year, one year is
					// taken off. For a birth date of 15 June 2000 and a reference of 1 March 2024,
					// age starts at 24. The reference minus 24 years is 1 March 2000, which is
					// before the birthday, so the result is 23. If either part of the birth date
					// is -1, Age stays as it was.
					if (birthDate > referenceDate.AddYears(-age)) age--;

					person.Age = age;
				}

				ClubRecord nation = NationalSides.Find(p => p.ClubId == person.NationId);
				ClubRecord secondNation = NationalSides.Find(p => p.ClubId == person.SecondNationId);
				ClubRecord thirdNation = NationalSides.Find(p => p.ClubId == person.ThirdNationId);

				// NationId is read without a -1 check, so every person is expected to have a
				// primary nation found in NationalSides.
				person.NationName = nation.Name;
				// SecondNationName becomes empty for -1. ThirdNationName below is left unchanged
				// for -1, and any set id must be found in NationalSides.
				if (person.SecondNationId != -1) 
					person.SecondNationName = secondNation.Name;
				else
					person.SecondNationName = string.Empty;

				if (person.ThirdNationId != -1)
					person.ThirdNationName = thirdNation.Name;

				// Related person indexes are positions in Persons, like LinkedPlayerIndex, not
				// Person ids.
				if (person.FirstRelatedPersonIndex != -1)
					person.FirstRelatedPersonName = Persons[person.FirstRelatedPersonIndex].FullName;

				if (person.SecondRelatedPersonIndex != -1)
					person.SecondRelatedPersonName = Persons[person.SecondRelatedPersonIndex].FullName;

				// Without a club, the display name is FullName plus a looked-up suffix. With a
				// club, it is FullName, a looked-up opening string, ClubName with one looked-up
				// substring removed, and a looked-up closing string.
				person.SetDisplayName(string.IsNullOrEmpty(person.ClubName)
					? person.FullName + StringResources.LookupString(494045753)
					: person.FullName + StringResources.LookupString(494045897) + person.ClubName.Replace(StringResources.LookupString(494045908), string.Empty).ToString() + StringResources.LookupString(494045745));
			}

			// Built from Players only, and grouped on the pair of FullName and PictureID. Dots are
			// stripped from the club name, so a person X at a club named A.B. Club gives X (AB
			// Club).
			var clubEntries = Players.OrderBy(item => item.FullName)
									 .GroupBy(item => new { item.FullName, item.PictureID })
									 .Select(group => new ClubEntry
											 {
												 FNameClub = group.First().FullName + " (" + group.First().ClubName.Replace(".", string.Empty).ToString() + ")",
												 UId = group.First().PictureID
											 }).Distinct().ToList();

			// This is the last step, so every other list is complete once ClubOverviews is set.
			ClubOverviews = clubEntries;
		}

	/// <summary>
	/// Builds a phrase from the ActorData fields whose value is above the threshold, checking them
	/// in the fixed order below and joining phrases with separator. For Tier 16, Grade 10 and Slot
	/// 20, it gives the Tier text, the separator and the Slot text. If no field is above the
	/// threshold, the result is empty.
	/// </summary>
	private static string DescribeStrengths(ActorData data)
	{
		// The comparison is strictly greater than, so a value of exactly 15 adds nothing.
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

		// When text already contains guardMark, the Guard stat joins that phrase by adding
		// pairedSuffix with no separator. Otherwise it starts its own phrase after a separator.
		if (data.Guard > threshold)
		{
			if (text != string.Empty && !text.Contains(guardMark))
				text += separator;
			text += text.Contains(guardMark) ? pairedSuffix : StringResources.LookupString(494045799);
		}

		// Bonus joins any phrase containing guardMark, including one the Guard step has just
		// added, by adding groupedSuffix.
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

		// Focus joins a phrase containing majorText by adding pairedSuffix. Because the checks run
		// in order, the Major step above can supply that text.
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

		// Reach adds pairedSuffix after hasteText. Otherwise it adds reachText as a new phrase,
		// which the Luck step can then join.
		if (data.Reach > threshold)
		{
			if (text != string.Empty && !text.Contains(hasteText))
				text += separator;
			text += text.Contains(hasteText) ? pairedSuffix : reachText;
		}

		// Luck joins when either hasteText or reachText is already present, adding groupedSuffix
		// in place of its own phrase.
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

		// Morale pairs with wardText in the same way. Without it, Morale adds reachText as a new
		// phrase.
		if (data.Morale > threshold)
		{
			if (text != string.Empty && !text.Contains(wardText))
				text += separator;
			text += text.Contains(wardText) ? pairedSuffix : reachText;
		}

		// Aura joins a phrase containing wardText or auraMark by adding groupedSuffix.
		if (data.Aura > threshold)
		{
			if (text != string.Empty && !text.Contains(wardText) && !text.Contains(auraMark))
				text += separator;
			text += (text.Contains(wardText) || text.Contains(auraMark)) ? groupedSuffix : StringResources.LookupString(494045581);
		}

		// Ferocity is set off from earlier text with its own looked-up separator, not the shared
		// one.
		if (data.Ferocity > threshold)
		{
			if (text != string.Empty)
				text += StringResources.LookupString(494045687);
			text += StringResources.LookupString(494045695);
		}

		return text;
	}
}
