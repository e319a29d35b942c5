/*
 * Loads a UTF-16 text export into SQLite tables, one row object per line. LoadFromString encodes
 * its text and passes it to LoadFromStream, which checks the header and hands the reader to
 * LoadFromStreamReaderDataSet. For each table the loader finds the row class by namespace and
 * table name, maps the quoted "name:type" header entries to properties by name, then unescapes and
 * converts each quoted field and calls InsertOrReplace.
 */
using System;
using PRIDELOR.Common;
using System.Text;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using SQLite;

namespace PRIDELOR.Data
{
	public class AKBDSReader
	{
		SQLiteConnection mConnection;
		string mNamespace; 
		DateTime mSyncDate;


		public AKBDSReader (SQLiteConnection connection, string namespaceForTables)
		{
			mConnection = connection;
			mNamespace = namespaceForTables; 

		}


		private bool LoadFromStreamReaderDataSet(StreamReader streamReader)
		{
			bool lLoaded = false; 
			// After the header the stream has a sync date, parsed in the current culture, and then
			// the table count.
			mSyncDate = Convert.ToDateTime(streamReader.ReadLine()); 
			int lCountTables = Convert.ToInt32(streamReader.ReadLine()); 

			int lTableIndex;
			string tableName;

			for (lTableIndex=0; lTableIndex<lCountTables; lTableIndex++)
			{
				tableName = streamReader.ReadLine(); 

				// Rows of SingletonSettings are stored through the Settings class instead.
				if (tableName == "SingletonSettings")
				{
					tableName = "Settings"; 
				}
				
				int lCountRows = Convert.ToInt32(streamReader.ReadLine()); 
				// The class must be findable by this full name, because the result is used without
				// a check.
				Type lParentType = Type.GetType(mNamespace + "." + tableName); 

				mConnection.CreateTable(lParentType);
				string lData = streamReader.ReadLine(); 
				
				List<String> lColumnNames = new List<string> (20);
				List<String> lColumnTypes = new List<string> (20);
				List<PropertyInfo> lPropertyInfo = new List<PropertyInfo> (20);

				// Each pass takes one quoted entry. With "A:x","B:y" it strips the quote, reads
				// A:x, removes the closing quote and comma, and leaves "B:y" for the next pass.
				while (lData.Length > 0)
				{
					lData = lData.Remove(0, 1); //Ta bort citationstecken
					int lEndPosition = lData.IndexOf('\"');
					string lValue = lData.Substring(0, lEndPosition); 
					lData = lData.Remove(0, lEndPosition +1); //Ta bort nyss läst citationstecken

					if(lData.Length > 0)
					{
						lData = lData.Remove(0, 1); //Ta bort komma-separationstecknet. 
					}

					// Each entry must contain a colon, because a -1 index makes Substring throw.
					// The text after the colon is kept, but the conversion is chosen from the
					// property's type.
					lEndPosition = lValue.IndexOf(':');
					string lColumnName = lValue.Substring(0, lEndPosition); 
					string lColumnType = lValue.Substring(lEndPosition + 1); 

					lColumnNames.Add(lColumnName); 
					lColumnTypes.Add(lColumnType); 

					PropertyInfo lColumnProperty;
					// This is null when the class has no such public property. The null still
					// takes a slot so that field positions stay aligned with the header.
					lColumnProperty = lParentType.GetRuntimeProperty(lColumnName); 
					lPropertyInfo.Add(lColumnProperty); 
				}


				int lColumnCount = lColumnNames.Count; 
				// Codes are worked out once per table: 0 string, 1 int, 2 DateTime, 3 double, 4
				// bool. Any other property type throws and stops the whole load.
				byte[] lColumnTypeInteger = new byte[lColumnCount]; 
				for(int i=0; i < lColumnCount; i++)
				{
					byte lType = 0;
					if (lPropertyInfo[i] != null)
					{
						Type lColumnType = lPropertyInfo[i].PropertyType; 
						if (lColumnType == PRIDELORType.String)
						{
							lType = 0; 
						}
						else if(lColumnType == PRIDELORType.Integer)
						{
							lType = 1; 
						}
						else if(lColumnType == PRIDELORType.Date)
						{
							lType = 2; 
						}
						else if(lColumnType == PRIDELORType.Double)
						{
							lType = 3; 
						}
						else if (lColumnType == PRIDELORType.Boolean)
						{
							lType = 4;
						}
						else
						{
							throw new Exception("Okänd datatyp vid laddning av tabell");
						}
					}
					lColumnTypeInteger[i] = lType; 
				}
				
				char[] lTestChars = new char[] { '@', '"' }; 
				
				for (int lRadNr=0; lRadNr<lCountRows; lRadNr++)
				{
					// A row must begin with a quote. An empty line or the end of the stream stops
					// this table's rows before the count is reached.
					if(streamReader.Peek() == '\"')
					{
						lData = streamReader.ReadLine(); 
						object lObject = Activator.CreateInstance(lParentType);
						int lAttrib = 0;  
						int lStartPosition = 0;
						// Index 1 skips the opening quote. After each field, +3 passes the closing
						// quote, the comma and the next opening quote. For "ab","c" (length 8)
						// this reads ab from 1–3, then c from 6–7, then stops at 10.
						for (int lIndex=1; lIndex<lData.Length - 1; lAttrib++, lIndex = lStartPosition + 3)
						{  // -1 pga att orginalet hade citat i start och slut
							
							StringBuilder lStringBuilder = new StringBuilder();
							int lEndPosition; 
							bool lJumpFromLoop = false; 
							lStartPosition = lIndex; 
							while (!lJumpFromLoop)
							{
								lEndPosition = lStartPosition; 
								lStartPosition = lData.IndexOfAny(lTestChars, lStartPosition, lData.Length - lStartPosition); 
								// When no quote or @ is left, the text after the last match is not
								// appended, and the outer loop ends.
								if (lStartPosition < 0)
								{  // Not found
									lJumpFromLoop = true;
									lStartPosition = lData.Length - 1; 
									continue;
								}
								
								switch (lData[lStartPosition])
								{
									case '\"':
									{  //Slut sträng oavsett
										lJumpFromLoop = true; 
										lStringBuilder.Append(lData, lEndPosition, lStartPosition - lEndPosition); 
										break;
									}
									// "@_" followed by a code letter becomes @_, ', ", CRLF or @,
									// and three characters are skipped. An unknown letter adds
									// nothing. An @ not followed by _ is kept.
									case '@':
									{
										lStringBuilder.Append(lData, lEndPosition, lStartPosition - lEndPosition);
										if (lData[lStartPosition + 1] == '_')
										{
											switch (lData[lStartPosition + 2])
											{
												case 'a':
												{
													lStringBuilder.Append("@_"); 
													break;
												}
												case 'b':
												{ //Ska vara '
													lStringBuilder.Append("'"); 
													break;
												}
												case 'c':
												{ //Ska vara "
													lStringBuilder.Append("\""); 
													break;
												}
												case 'd':
												{ //Ska vara nyrad
													lStringBuilder.Append("\r\n"); 
													break;
												}
												case 'e':
												{ //Ska vara @
													lStringBuilder.Append("@"); 
													break; 
												}
											}
											lStartPosition += 3; 
										}
										else
										{
											lStringBuilder.Append(lData[lStartPosition]);    // Bara @
											lStartPosition++; 
										}
										break;
									}
								}
							}
							
							string columnValue = lStringBuilder.ToString(); 

							// Värdet i strängen kan vara tomt, behåll i så fall objektets befintliga värde
							if (lAttrib < lColumnCount)
							{
								// Fields beyond the header count, and fields with no matching
								// property, are skipped.
								if(lPropertyInfo[lAttrib] != null)
								{
									int lColumnType = lColumnTypeInteger[lAttrib]; 
									// An empty string field is still stored. Other types keep the
									// object's default when the field is empty.
									if (lColumnType == 0)
									{
										lPropertyInfo[lAttrib].SetValue(lObject, columnValue); 
									}
									else
									{
										if (columnValue != "")
										{
											switch (lColumnType)
											{
												case 1:
												{
													lPropertyInfo[lAttrib].SetValue(lObject, Convert.ToInt32(columnValue));
													break;
												}

												case 2:
												{
													// Dates are parsed with the fixed yyyy-MM-dd
													// HH:mm:ss culture and marked Local.
													DateTime lDt = System.DateTime.Parse(columnValue, PRIDELORFormat.PRIDELORCultureInfoSystem, DateTimeStyles.AssumeLocal);
													lDt = DateTime.SpecifyKind(lDt, DateTimeKind.Local);
													lPropertyInfo[lAttrib].SetValue(lObject, lDt);
													break;
												}

												case 3:
												{
													// force read in swedish format 
													try
													{
														// Comma decimals are tried first. Any failure
														// retries the parse with en-US, where the decimal
														// separator is a dot.
														lPropertyInfo[lAttrib].SetValue(lObject, Convert.ToDouble(columnValue, PRIDELORFormat.PRIDELORCultureInfoSystem));
													}
													catch
													{
														lPropertyInfo[lAttrib].SetValue(lObject, Convert.ToDouble(columnValue, PRIDELORFormat.PRIDELORCultureInfoEnglish));
													}
													break;
												}

												case 4:
												{
													lPropertyInfo[lAttrib].SetValue(lObject, Convert.ToBoolean(columnValue));
													break;
												}

												default:
													continue; 
											}
										}
									}
								}
							}
							
						}
						// A row with an existing primary key replaces the stored row instead of
						// adding another.
						mConnection.InsertOrReplace(lObject);
					}
					else
					{
						break;
					}
				}
				// The result is true only if at least one table was read, so a count of zero
				// returns false.
				lLoaded = true; 
			}

			return lLoaded; 
		} 

		
		public bool LoadFromStream(System.IO.Stream stream)
		{
			bool lLoaded = false;

			if(stream != null)	// = File is located
			{
				// The stream is read as UTF-16 (Encoding.Unicode), so LoadFromString encodes its
				// text the same way. The reader and its stream are released however the load ends.
				using StreamReader sr = new StreamReader(stream, System.Text.Encoding.Unicode);
				// All three marker lines must match; the first one that fails stops further reads.
				// The fourth line is skipped before the data.
				if (sr.ReadLine() == "AKBDSStream" && sr.ReadLine() == "1" && sr.ReadLine() == "1")
				{
					sr.ReadLine();
					lLoaded = LoadFromStreamReaderDataSet(sr);
				}
			}
			return lLoaded; 
		}

		public bool LoadFromString(String stringStream)
		{
			// UTF-16 matches the encoding that LoadFromStream reads with.
			var byteArray = Encoding.Unicode.GetBytes(stringStream); 
			var stream = new MemoryStream(byteArray); 
			return LoadFromStream(stream); 
		}

	} //class
} //namespace
