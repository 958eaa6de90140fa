/*
 * Builds the object graph by hand and then walks it from the country down. The outer loop follows
 * the order of the country's city list, so Oslo prints before Bergen. Each inner loop reads a list
 * that must already be assigned, because a foreach over a null list would throw. Each object also
 * gets its id copied by hand.
 */
using System;
using System.Collections.Generic;
using CPKnockout.Model;
namespace CPKnockout.Example
{
    /// <summary>
    /// Builds one country with two cities, sets every object link together with its id, and prints
    /// each city's stations and tips.
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            Country country = new Country { Id = 1, Name = "Norway" };
            // Each city gets both the object link and the matching CountryId. Nothing here keeps
            // the two in step, so changing one means changing the other by hand.
            City oslo = new City { Id = 1, Name = "Oslo", Lat = 59.91, Lng = 10.75, Country = country, CountryId = country.Id };
            City bergen = new City { Id = 2, Name = "Bergen", Lat = 60.39, Lng = 5.32, Country = country, CountryId = country.Id };
            country.Cities = new List<City> { oslo, bergen };

            oslo.Stations = new List<Station>
            {
                new Station { Id = 1, Address = "Karl Johans gate 1", Total = 20, Free = 7, Ticket = 3, City = oslo, CityId = oslo.Id },
                new Station { Id = 2, Address = "Aker Brygge", Total = 15, Free = 0, Ticket = 1, City = oslo, CityId = oslo.Id }
            };
            oslo.InformationTips = new List<InformationTip>
            {
                new InformationTip { Id = 1, Title = "Ride along the fjord", Author = "Kari", City = oslo, CityId = oslo.Id }
            };
            bergen.Stations = new List<Station>
            {
                new Station { Id = 3, Address = "Bryggen", Total = 12, Free = 5, Ticket = 2, City = bergen, CityId = bergen.Id }
            };
            bergen.InformationTips = new List<InformationTip>
            {
                new InformationTip { Id = 2, Title = "Take the funicular up", Author = "Ola", City = bergen, CityId = bergen.Id }
            };

            foreach (City city in country.Cities)
            {
                // Reads the country back through the city's own link rather than the outer
                // variable, so a city whose Country was left null would throw here.
                Console.WriteLine(city.Name + ", " + city.Country.Name);
                foreach (Station station in city.Stations)
                {
                    // Prints the counts as stored, with no check between them. The first Oslo
                    // station prints 7 free of 20, 3 tickets, and the second prints 0 free of 15
                    // with no special case for zero.
                    Console.WriteLine("  station " + station.Address + ": " + station.Free + " free of " + station.Total + ", " + station.Ticket + " tickets");
                }
                foreach (InformationTip tip in city.InformationTips)
                {
                    Console.WriteLine("  tip \"" + tip.Title + "\" by " + tip.Author);
                }
            }
        }
    }
}
