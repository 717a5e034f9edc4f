/*
 * Plain data holder that pairs a city name and country with a decimal longitude and latitude.
 */
namespace FMM17PreEd.Models.FMMPEObjects
{
    public class cityLocations
    {
        
        public cityLocations() {}

        
        public string cityName { get; set; }
        
        
        public decimal longitude { get; set; }
        
        
        public decimal latitude { get; set; }
        
        
        public string country { get; set; }
    }
}
