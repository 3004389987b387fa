/*
 * Prints a banner, then compiles a sample template and writes the result to the console.
 */
using System;

namespace CorrectTemplate
{
	class Program
	{

		static void Main(string[] args)
		{
			System.Console.WriteLine("CT 1.0");
			System.Console.WriteLine("-----------");
			
			string tcode = "<a href=\"hi\"> [greetings] `n00b` </a>";
			System.Console.WriteLine(Template.Compile2Kira(tcode));
		}
	}
}
