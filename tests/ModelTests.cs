/*
 * Each test builds its objects in memory and checks them only with xUnit asserts, so nothing here
 * touches storage or validation. Assert.Equal compares values, and it compares lists element by
 * element in order. Assert.Same demands the very same instance, which is how the back links are
 * checked.
 */
using System.Collections.Generic;
using CPKnockout.Model;
using Xunit;
namespace CPKnockout.Model.Tests
{
    /// <summary>
    /// One test a class: each sets every member to its own value, links objects and ids both ways
    /// as a caller must, and reads it all back.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void CountryHoldsItsCities()
        {
            Country country = new Country { Id = 1, Name = "Norway" };
            City oslo = new City { Country = country, CountryId = country.Id };
            City bergen = new City { Country = country, CountryId = country.Id };
            // Cities are assigned only after both cities point at the country, so the links run
            // both ways before any assert runs.
            country.Cities = new List<City> { oslo, bergen };

            Assert.Equal(1, country.Id);
            Assert.Equal("Norway", country.Name);
            // A fresh list with the same two items in the same order passes, but swapping them
            // would fail, because the comparison goes by position.
            Assert.Equal(new List<City> { oslo, bergen }, country.Cities);
            // Index 1 checks the second city, so a link set only on the first would still be
            // caught. Same also rules out a different Country object with equal fields.
            Assert.Same(country, country.Cities[1].Country);
            // Expects 1 because CountryId was copied from country.Id when the city was built, not
            // read through the link.
            Assert.Equal(1, country.Cities[1].CountryId);
        }

        [Fact]
        public void CityHoldsPositionCountryStationsAndTips()
        {
            // Only Id is set, since these checks need nothing else from the country.
            Country country = new Country { Id = 1 };
            City city = new City { Id = 2, Name = "Oslo", Lat = 59.91, Lng = 10.75, Country = country, CountryId = country.Id };
            Station first = new Station { City = city, CityId = city.Id };
            Station second = new Station { City = city, CityId = city.Id };
            InformationTip tip = new InformationTip { City = city, CityId = city.Id };
            InformationTip otherTip = new InformationTip { City = city, CityId = city.Id };
            city.Stations = new List<Station> { first, second };
            city.InformationTips = new List<InformationTip> { tip, otherTip };

            Assert.Equal(2, city.Id);
            Assert.Equal("Oslo", city.Name);
            // Exact equality on doubles holds here because the same literal is stored and read
            // back with no arithmetic in between.
            Assert.Equal(59.91, city.Lat);
            Assert.Equal(10.75, city.Lng);
            Assert.Same(country, city.Country);
            Assert.Equal(1, city.CountryId);
            Assert.Equal(new List<Station> { first, second }, city.Stations);
            Assert.Equal(new List<InformationTip> { tip, otherTip }, city.InformationTips);
            // Both back links are checked on the second item of each list, the same way the
            // country test does it.
            Assert.Same(city, city.Stations[1].City);
            Assert.Same(city, city.InformationTips[1].City);
        }

        [Fact]
        public void StationHoldsAddressCountsAndCity()
        {
            City city = new City { Id = 2 };
            // Each count gets a distinct value (20, 7, 4), so a getter wired to the wrong member
            // would show up as a mismatch.
            Station station = new Station { Id = 3, Address = "Karl Johans gate 1", Lat = 59.91, Lng = 10.75,
                Total = 20, Free = 7, Ticket = 4, IsUpdate = true, City = city, CityId = city.Id };

            Assert.Equal(3, station.Id);
            Assert.Equal("Karl Johans gate 1", station.Address);
            Assert.Equal(59.91, station.Lat);
            Assert.Equal(10.75, station.Lng);
            Assert.Equal(20, station.Total);
            Assert.Equal(7, station.Free);
            Assert.Equal(4, station.Ticket);
            Assert.True(station.IsUpdate);
            Assert.Same(city, station.City);
            Assert.Equal(2, station.CityId);
        }

        [Fact]
        public void InformationTipHoldsTextPositionAndCity()
        {
            City city = new City { Id = 2 };
            // Each string gets its own text, so two members swapped inside the class would fail
            // their asserts.
            InformationTip tip = new InformationTip { Id = 3, Title = "Fjord ride", Description = "Follow the harbour",
                Author = "Kari", ImageUrl = "http://localhost/fjord.png", Lat = 59.91, Lng = 10.75, City = city, CityId = city.Id };

            Assert.Equal(3, tip.Id);
            Assert.Equal("Fjord ride", tip.Title);
            Assert.Equal("Follow the harbour", tip.Description);
            Assert.Equal("Kari", tip.Author);
            Assert.Equal("http://localhost/fjord.png", tip.ImageUrl);
            Assert.Equal(59.91, tip.Lat);
            Assert.Equal(10.75, tip.Lng);
            Assert.Same(city, tip.City);
            // Expects 2 because CityId was copied from city.Id, which matches the linked City.
            Assert.Equal(2, tip.CityId);
        }
    }
}
