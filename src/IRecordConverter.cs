/*
 * Extracts a list of Nationality values from a sequence of club records.
 */
using System.Collections.Generic;

public interface IRecordConverter
{
    List<Nationality> ExtractNationalities(IEnumerable<ClubRecord> clubs);
}
