/*
 * Console entry point that passes its two arguments and the app base directory to GenCSOutGoing,
 * then prints the return code and message and appends them to a daily log.
 */
using System.IO;
using System;

namespace TestCytaFen
{
	class Program
	{
		static void Main(string[] args)
		{
			EvlevexCSGenrator.EJCSGenrator ejcsGenrator = new EvlevexCSGenrator.EJCSGenrator();
			string str = "";
			int result = 0;
            // Builds a year-month-day stamp for the log name, padding month and day so 3 becomes
            // "03".
            string date = DateTime.Now.Year.ToString()+DateTime.Now.Month.ToString().PadLeft(2,'0')+DateTime.Now.Day.ToString().PadLeft(2, '0');

            string basedirectory = AppDomain.CurrentDomain.BaseDirectory;
			if (args.Length == 2)
			{
                File.AppendAllText("CS_GENERATOR_CONSOLE_"+ date + ".log", DateTime.Now.Date.ToShortDateString()+" "+DateTime.Now.ToLongTimeString()+ " :::: Processing For " + args[0] + "-" + args[1]+ Environment.NewLine);
                // The second argument is passed before the first, and the callee fills str through
                // ref.
                result = ejcsGenrator.GenCSOutGoing(basedirectory, args[1], args[0], ref str);
			}
			else
			{
				// -1000 marks a wrong argument count.
				result = -1000;
				str = "Invalid Number of Arguments... Need two Arguments (Argument1=CardSchemeName(DINER), Argument2=SettDate(YYMMDD)";
			}
			Console.WriteLine("The Return Code is <" + result + ">");
			Console.WriteLine(str);
            // The relative log path resolves against the working directory, not basedirectory.
            File.AppendAllText("CS_GENERATOR_CONSOLE_" + date + ".log", DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: Response Code = " +result+ Environment.NewLine);
            File.AppendAllText("CS_GENERATOR_CONSOLE_" + date + ".log", DateTime.Now.Date.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " :::: Response Message = " + str + Environment.NewLine);
        }
	}
}
