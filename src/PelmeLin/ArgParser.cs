/*
 * Turns command-line arguments into name/value pairs. Arguments that start with the argument
 * delimiter (default '/') are kept without it, and an argument "@path" reads further
 * delimiter-prefixed lines from that file. Each kept parameter is split at its first value
 * delimiter (default ':') and stored in a VVPairs collection, where a repeated name overwrites the
 * earlier value. Dispose clears the pairs and nulls the field, so the parser cannot be used
 * afterwards.
 */
using System;
using System.Collections;
using System.IO;

namespace PelmeLin
{
	public class ArgParser : IDisposable
	{
		private const string FILE_SPECIFIER = "@";

		public ArgParser(string[] args) : this(args, '/', ':')
		{}

		private VVPairs _pairs = new VVPairs();

		public ArgParser(string[] args, char argDelimiter, char valueDelimiter)
		{
			//parse parameters

			if (args.Length > 0)
			{
				ArrayList parameters = new ArrayList();
				string filename;

				//break up any parameters indicating a filename
				foreach (string arg in args)
				{
					//parse out any parameters in the @fileName format
					if (arg.IndexOf(FILE_SPECIFIER) == 0)
					{
						// A missing file is skipped silently, with no error or warning.
						filename = arg.Substring(1);

						if (File.Exists(filename))
						{
							ParseFile(filename, argDelimiter, parameters);
						}
					}
					else if (arg.Trim().IndexOf(argDelimiter.ToString()) == 0)
					{
						parameters.Add(arg.Substring(1));
					}
				}

				int index;
				string variable;
				string value;

				foreach (string parameter in parameters)
				{
					if (parameter.Length > 0)
					{
						// For example, "/out:a.txt" gives "out:a.txt", index 3, name "out" and
						// value "a.txt". "/x:" gives name "x" and an empty value. "/:x" has index
						// 0, so the whole ":x" becomes the name.
						index =  parameter.IndexOf(valueDelimiter.ToString());

						variable = string.Empty;
						value = string.Empty;

						if (index > 0)
						{
							variable = parameter.Substring(0, index);
							
							if (index + 1 < parameter.Length)
							{
								value = parameter.Substring(index + 1);
							}
						}
						else
						{
							variable = parameter;
						}
						
						_pairs.Add(variable, value);
					}
				}
			}
		}

		public bool Exists(string variable)
		{
			foreach (VVPair vv in _pairs)
			{
				if (vv.Variable == variable) return true;
			}

			return false;
		}

		private void ParseFile(string fileName, char argDelimiter, ArrayList parameters)
		{
			StreamReader sr = new StreamReader(fileName);
			string contents = sr.ReadToEnd();
			string[] fileParams;
			string line;
			// Splitting on '\n' and then trimming each line also removes a trailing '\r', so files
			// with CRLF line endings parse the same way.
			fileParams = contents.Split('\n');
			sr.Close();

			foreach (string lin in fileParams)
			{
				line = lin.Trim(); 
				
				if (line.IndexOf(argDelimiter.ToString()) == 0)
				{
					parameters.Add(line.Substring(1));
				}
			}
		}

		public VVPair this[string variable]
		{
			get
			{
				// An unknown name returns a new empty VVPair instead of null, so a miss shows as
				// an empty Variable.
				return _pairs[variable];
			}
		}

		public VVPair this[int index]
		{
			get
			{
				return _pairs[index];
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			_pairs.Dispose();
			_pairs = null;
		}

		#endregion
	}
}
