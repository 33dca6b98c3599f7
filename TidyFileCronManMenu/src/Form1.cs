namespace TidyFileCronManMenu
{
    using System;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.IO;


    public partial class Form1 : Form
    {
        DateTime date1;
        DateTime dateInList;

			/// <summary>
			/// Ends with a backslash so callers append file names directly.
			/// </summary>
			public static string PathHome()
			{
				return  System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\TidyFileCronMan\\";
			}

        const string CRONLIST = "CronList.csv";

        public Form1() // constructor
        {
            InitializeComponent();
            Update();
        }

				private void Form1_Load(object sender, EventArgs e)
				{
					// if glitch - move menu out of the way
					// we can't move where it opens
					Random r =new Random();
					// r.Next(5,35) gives 5..34, so xAmt is 15..102 in steps of 3; yAmt is 16..78
					// in steps of 2.
					int xAmt = 3*r.Next(5,35);
					int yAmt = 2*r.Next(8,40);
					this.Location = new Point ( this.Location.X+xAmt, this.Location.Y+yAmt);
					string[] args = Environment.GetCommandLineArgs();
					// args[0] is this program's own path, so the file is args[1]; later arguments
					// are ignored.
					if (args.Length>1)
					{
						labelFile.Text = args[1];
						if ( IsFileInCronList(args[1]) )
						{
							buttonOK.Text="Update";
							buttonOK.Visible=true;
						  buttonRemove.Visible=true;  
							labelInfo.Text="Scheduled for " + dateInList.ToString("MMMM dd, yyyy")+"  -  Remove file or Update";

						}
						else
						{
							buttonOK.Text="Add";
							buttonOK.Visible=true;
						  buttonRemove.Visible=false;  
						}
					}
					else
					{
						labelFile.Text="Error M100: No arguments were passed into Tidy File Cron Man";
						buttonOK.Visible=false;
						buttonRemove.Visible=false;
					}

					date1 = DateTime.Now;
					showDate();
				}


        private void showDate() 
        { 
           labelDate.Text = date1.ToString("MMMM dd, yyyy");
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close(); // Close this form
        }


        private bool IsFileInCronList(string fn)
        {
            string[] lines;
            try
          	{
            	StreamReader sr = new StreamReader(PathHome()+CRONLIST);
            	lines = sr.ReadToEnd().Split('\n');
            	sr.Close();
          	} 
          	catch (Exception)
          	{
         	 		return false; // don't report - file might not exitst - file is not in list
         	  }
	         
        	foreach( string line in lines)
        	{
	         	string[] ar = line.Split(',');
	         	if ( ar.Length == 3 && ar[1]=="Delete")
	         	{
	         		// Trim strips the '\r' that Split('\n') leaves on CRLF lines; a path
	         		// containing a comma gives more than three fields and never matches.
	         		string fn2 = ar[2].Trim(); // file name is third column
	         		if ( fn2 == fn)
	         		{
	         			// The date column must be exactly yyyy-MM-dd, as AddFileToList writes it.
	         			dateInList = DateTime.ParseExact(ar[0], "yyyy-MM-dd", null);
	         			return true;  // does appear in list
	         		}
	         	}    	
	         }

	         return false; // is not in list
        }


        private bool AddFileToList(string fn)
        {
        	bool rc = false;
        	StreamWriter sw = null;
        	try
        	{
        		// Append mode creates the file if needed, but the folder must already exist.
        		sw = new StreamWriter(PathHome()+CRONLIST,true);
        		// Write row in form thats compatible with TidyFileCronMan list
        		string d =  date1.ToString("yyyy-MM-dd");
        		sw.WriteLine(d + ",Delete," + fn);
        		// Closing writes the row out, so a failed write is caught below and is neither
        		// logged nor reported as added.
        		sw.Close();
        		rc=true;
          	}
          	catch( Exception e )
          	{
          		rc=false;
          		MessageBox.Show("Error M103: "+e.Message);
          	}

          	if ( rc )
          	{
          		Logger("Added",date1,fn);
          	}
          	return rc;
        }


        private bool RemoveFileFromList(string fn)
        {
        	// A missing list counts as success so Update can still add the row.
        	if (!File.Exists(PathHome()+CRONLIST))
        	{
        		return true;
        	}

        	string[] lines;
        	try
          	{
            	StreamReader sr = new StreamReader(PathHome()+CRONLIST);
            	lines = sr.ReadToEnd().Split('\n');
            	sr.Close();
          	} 
          	catch (Exception e)
          	{
         	 		MessageBox.Show(" M101: "+e.Message);
          	    return false;
         	  }
	         
         	StreamWriter sw=null;
         	try
         	{
         		// Opening without append empties the list at once, which is why the whole file was
         		// read into memory first.
         		sw = new StreamWriter(PathHome()+CRONLIST);
         	}
         	catch (Exception e)
         	{
         		MessageBox.Show("Error M102: "+e.Message);
         		return false;
         	}

        	// A failed log write is passed on only after every other row is written and the list is closed.
        	Exception logError=null;
        	try
        	{
        		foreach( string line in lines)
        		{
        			// Trim drops the '\r' left by splitting CRLF text on '\n'; rows without exactly
        			// three fields, such as the blank last line, are not copied back. The path is the
        			// last field and keeps its commas.
        			string line2 = line.Trim();
        			string[] ar = line2.Split(new char[] { ',' }, 3);
        			if ( ar.Length == 3)
        			{
        				// if (this item) - DO NOT write it - Thats how to REMOVE
        				// Only copy lines that have no match
        				if ( ar[2] != fn)
        				{
        					sw.WriteLine(line2); // so copy line to new file
        				}
        				else
        				{
        					try
        					{
        						Logger("Removed",line2);
        					}
        					catch (Exception e)
        					{
        						logError=e;
        					}
        				}
        			}
        		}
        	}
        	finally
        	{
        		// write new file - skip this item that we are removing
        		sw.Close();
        	}
        	if ( logError!=null )
        	{
        		throw logError;
        	}
      return true;
    }


    // other actions to push day


        private void linkLabelM1m_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	// AddMonths clamps the day: March 31 minus one month gives February 28, or 29 in a
        	// leap year.
        	date1 = date1.AddMonths(-1);
        	showDate();
        }


        private void linkLabelM1w_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	date1 = date1.AddDays(-7);
        	showDate();
        }


        private void linkLabelM1d_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
         	date1 = date1.AddDays(-1);
        	showDate();
        }

       private void labelDate_Click(object sender, EventArgs e)
       {
        	// Today and Now show the same here, since only the date part is ever displayed or
        	// saved.
        	date1 = DateTime.Today; // jump to today
        	showDate();
       }

        private void linkLabelP1d_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	date1 = date1.AddDays(1);
        	showDate();
        }


        private void linkLabelP1w_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	date1 = date1.AddDays(+7);
        	showDate();
        }


        private void linkLabelP1m_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	date1 = date1.AddMonths(1);
        	showDate();
        }




        private void linkLabelToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        	date1 = DateTime.Now;
        	showDate();
        }


        private void buttonCronMan_Click(object sender, EventArgs e)
        {
        	ProcessStartInfo processStartInfo = new ProcessStartInfo();
        	processStartInfo.FileName = "C:\\Program Files\\TidyFileCronMan\\TidyFileCronMan.exe";
        	processStartInfo.UseShellExecute=true;
        	processStartInfo.Verb="open";
        	Process process = new Process();
        	process.StartInfo = processStartInfo;
        	process.Start();
        	Close();

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if ( !Directory.Exists(PathHome()))
        	{
        		Directory.CreateDirectory(PathHome());
        	}

        	// remove ALL existing entries
        	string fn = labelFile.Text.Trim();
        	// Removing first keeps a single row per file. If removal fails, the add is skipped and
        	// the form stays open.
        	if ( RemoveFileFromList(fn)==true && AddFileToList(fn)==true )
        	{
        		Close();
        	}

        }

				private void buttonRemove_Click(object sender, EventArgs e)
        {
        	string fn = labelFile.Text.Trim();
        	if ( RemoveFileFromList(fn)==true )
        	{
        		Close();
        	}
        }

        private void Logger(string func, DateTime d1, string fn)
        {
        	Logger(func, d1.ToString("yyyy-MM-dd") + "," + fn);
        } 
        private void Logger(string func, string fn)
        {
        	StreamWriter sw = new StreamWriter(PathHome()+"Logfile.txt",true);
        	sw.WriteLine( DateTime.Now.ToString() + " ==> " + func +" "+ fn);
        	sw.Close();
        } 
 

    // escape key anywhere
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Only a bare Escape closes; other keys keep their normal dialog handling.
        if (ModifierKeys == Keys.None && keyData == Keys.Escape)
        {
            Close();
            return true;
        }
        return base.ProcessDialogKey(keyData);
    }


	}
}
