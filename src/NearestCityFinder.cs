using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;
public sealed class NearestCityFinder : ICityDataSource<CityInfo>
{
    public ListHolder<CityInfo> GetCities(List<CityInfo> content)
    {
        List<cityLocations> myCityLocations = LoadCityLocations(); // from xml loads all the locations.
        List<double> l_shortDistance = new List<double>(); // temp collection of shortest distance to city. inserted only one elemnet. 
        List<cityLocations> shortCity = new List<cityLocations>(); //temp collection of shortest city. to be compared against cityLocations.
        List<CityInfo> calculatedContent = new List<CityInfo>(); 
        l_shortDistance.Add(50000000);
        foreach (var line in content)
        {
            foreach (cityLocations city in myCityLocations)
            {
                double dist = line.PosY - (double)city.longitude; //lontitude difference.
                double val = Math.Sin(Conversions.ToRadians(line.PosX)) * Math.Sin(Conversions.ToRadians((double)city.latitude)) + Math.Cos(Conversions.ToRadians(line.PosX)) * Math.Cos(Conversions.ToRadians((double)city.latitude)) * Math.Cos(Conversions.ToRadians(dist));
                val = Math.Acos(Math.Min(1, val)); //inverse cos; rounding can lift an exact match above 1
                val = Conversions.ToDegrees(val);
                val = val * 60 * 1.1515; // calculating the distance in miles
                if (val < l_shortDistance[0])
                {
                    l_shortDistance.RemoveAt(0);
                    l_shortDistance.Add(val);
                    if(shortCity.Count > 0)
                    {        
                        shortCity.RemoveAt(0);
                    }
                    shortCity.Add(new cityLocations
                    {
                        cityName = city.cityName,
                        latitude = city.latitude,
                        longitude = city.longitude,
                        country = city.country,
                        
                    });
                }
            }
            
            try
            {
                calculatedContent.Add(new CityInfo//add a new calculated row.
                {
                    Tier = line.Tier,
                    cityID = line.cityID,
                    cityName = shortCity[0].cityName,
                    PosX = line.PosX,
                    PosY = line.PosY,
                    Region = line.Region,
                    Flags = line.Flags,
                });
                shortCity.RemoveAt(0);
                l_shortDistance.RemoveAt(0);
                l_shortDistance.Add(50000000);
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
        XmlSerializer xmlSorializer = new XmlSerializer(typeof(List<cityLocations>));
        TextReader reader = null;
        List<cityLocations> content = new List<cityLocations>();
        String path = AppDomain.CurrentDomain.BaseDirectory;
        path = Path.Combine(path, "MetaData");

        using (Stream stream = File.OpenRead(Path.Combine(path, "CityLocations.xml")))
        {
            stream.Position = 0;
            reader = new StreamReader(stream);
           
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(reader);
            xmlReader.XmlResolver = null;
            content = (List<cityLocations>)xmlSorializer.Deserialize(xmlReader);
        }
        return content;
    }
}
