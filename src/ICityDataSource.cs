/*
 * Gets cities either as a ListHolder built from CityInfo items or as cityLocations.
 */
using System.Collections.Generic;
using FMM17PreEd.Models.FMMPEObjects;

public interface ICityDataSource<T>
{
    ListHolder<T> GetCities(List<CityInfo> cities);
    List<cityLocations> GetCities();
}
