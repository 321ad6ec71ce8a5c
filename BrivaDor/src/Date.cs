/*
 * Splits a dd/mm/yyyy string into its parts, lets any part be masked with asterisks, and rebuilds
 * the date with a two-digit year.
 */
namespace BrivaDor
{
	using System;

	public class Date
	{
		private string day;
		private string month;
		private string year;

		public Date(String date)
		{
			// date = dd/mm/yyyy

			string aux= date;

			day = aux.Substring(0,aux.IndexOf(@"/")); 				// day
			aux= aux.Substring(aux.IndexOf(@"/")+1); 				// month
			month = aux.Substring(0,aux.IndexOf(@"/"));    		// month
			aux= aux.Substring(aux.IndexOf(@"/")+1);   				// year
			// For "25/12/2023" this gives "25", "12" and "2023". A missing slash, or fewer than
			// four year characters, makes Substring throw.
			year = aux.Substring(0,4); 
		
		}

		public void setWilcardDay()
		{
			day = "**";
		}

		public void setWildcardMonth()
		{
			month = "**";
		}

		public void setWildcardYear()
		{
			year = "****";
		}

		public String getDate()
		{

			// "2023" gives "23", and a wildcard year "****" gives "**".
			return day+"/"+month+"/"+ year.Substring(2,2);
		}
	}
}
