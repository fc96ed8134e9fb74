/*
 * Copies the lines of one date's EJ file that belong to a card scheme into a per-scheme output
 * file, and reports the result through the ref string.
 */
using System.IO;
using System.Linq;

namespace EvlevexCSGenrator
{
	public class EJCSGenrator
	{
		// Writes the lines of EJ_<settDate>.txt whose first field is cardScheme to <cardScheme>_OUT_<settDate>.txt.
		public int GenCSOutGoing(string basedirectory, string settDate, string cardScheme, ref string str)
		{
			string ejFile = Path.Combine(basedirectory, "EJ_" + settDate + ".txt");
			if (!File.Exists(ejFile))
			{
				str = "EJ File Not Found: " + ejFile;
				return -1;
			}
			string outFile = Path.Combine(basedirectory, cardScheme + "_OUT_" + settDate + ".txt");
			// A line matches only when the text before its first comma equals cardScheme exactly,
			// with case.
			string[] lines = File.ReadAllLines(ejFile).Where(l => l.Split(',')[0] == cardScheme).ToArray();
			File.WriteAllLines(outFile, lines);
			str = lines.Length + " Records Written to " + outFile;
			return 0;
		}
	}
}
