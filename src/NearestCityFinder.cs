/*
 * Replaces each input city's name with the name of the closest place listed in
 * MetaData/CityLocations.xml. GetCities(content) reloads that list on every call, measures the
 * great-circle distance from each input point to every place, and keeps the minimum in one-element
 * lists that are reset before the next input. The copies, with all other fields unchanged, are
 * returned in a ListHolder; the parameterless GetCities just returns the loaded list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;
public sealed class NearestCityFinder : ICityDataSource<CityInfo>
{
    public ListHolder<CityInfo> GetCities(List<CityInfo> content)
    {
        List<cityLocations> locations = LoadCityLocations(); // from xml loads all the locations.
        List<double> shortestDistance = new List<double>(); // temp collection of shortest distance to city. inserted only one elemnet. 
        List<cityLocations> nearestCity = new List<cityLocations>(); //temp collection of shortest city. to be compared against cityLocations.
        List<CityInfo> calculatedContent = new List<CityInfo>(); 
        // 50,000,000 miles is a starting distance larger than any real one, so the first place
        // with a real distance replaces it.
        shortestDistance.Add(50000000);
        foreach (var cityInfo in content)
        {
            foreach (cityLocations location in locations)
            {
                // PosX is used as latitude and PosY as longitude, both in degrees.
                double longitudeDifference = cityInfo.PosY - (double)location.longitude; //lontitude difference.
                // Spherical law of cosines: the cosine of the central angle between the two
                // points.
                double distance = Math.Sin(Conversions.ToRadians(cityInfo.PosX)) * Math.Sin(Conversions.ToRadians((double)location.latitude)) + Math.Cos(Conversions.ToRadians(cityInfo.PosX)) * Math.Cos(Conversions.ToRadians((double)location.latitude)) * Math.Cos(Conversions.ToRadians(longitudeDifference));
                distance = Math.Acos(Math.Min(1, distance)); //inverse cos; rounding can lift an exact match above 1
                distance = Conversions.ToDegrees(distance);
                // One degree of arc is 60 nautical miles and 1.1515 converts to statute miles;
                // points one degree apart on a meridian come out at 69.09 miles.
                distance = distance * 60 * 1.1515; // calculating the distance in miles
                // The strict comparison keeps the earlier place when two are equally close.
                if (distance < shortestDistance[0])
                {
                    shortestDistance.RemoveAt(0);
                    shortestDistance.Add(distance);
                    if(nearestCity.Count > 0)
                    {        
                        nearestCity.RemoveAt(0);
                    }
                    nearestCity.Add(new cityLocations
                    {
                        cityName = location.cityName,
                        latitude = location.latitude,
                        longitude = location.longitude,
                        country = location.country,
                        
                    });
                }
            }
            
            // With no places loaded nearestCity is empty, indexing it throws, and the catch drops
            // that input city from the result.
            try
            {
                calculatedContent.Add(new CityInfo//add a new calculated row.
                {
                    Tier = cityInfo.Tier,
                    cityID = cityInfo.cityID,
                    cityName = nearestCity[0].cityName,
                    PosX = cityInfo.PosX,
                    PosY = cityInfo.PosY,
                    Region = cityInfo.Region,
                    Flags = cityInfo.Flags,
                });
                // Clearing both lists and restoring the starting distance keeps one input's
                // nearest place from carrying over to the next.
                nearestCity.RemoveAt(0);
                shortestDistance.RemoveAt(0);
                shortestDistance.Add(50000000);
            }
            catch ( Exception )
            {
            }
            
        }
        ListHolder<CityInfo> holder = new ListHolder<CityInfo>();
        holder.SetItems(calculatedContent);
        return holder;
    }
    public List<cityLocations> GetCities()
    {
        return LoadCityLocations();
    }
    public List<cityLocations> LoadCityLocations( )
    {
        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<cityLocations>));
        TextReader reader = null;
        List<cityLocations> content = new List<cityLocations>();
        // The file is looked up under the application base directory, and File.OpenRead throws if
        // it is missing.
        String path = AppDomain.CurrentDomain.BaseDirectory;
        path = Path.Combine(path, "MetaData");

        using (Stream stream = File.OpenRead(Path.Combine(path, "CityLocations.xml")))
        {
            stream.Position = 0;
            reader = new StreamReader(stream);
           
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(reader);
            // A null resolver stops the reader from fetching external DTDs or entities that the
            // XML refers to.
            xmlReader.XmlResolver = null;
            content = (List<cityLocations>)xmlSerializer.Deserialize(xmlReader);
        }
        return content;
    }
}
