/*
 * Immutable sample person with init-only fields and readable defaults. A static factory builds one
 * by drawing each field independently from small fixed lists using the shared random generator.
 */
using System;

namespace ViewModels.DialogsAndWindows;

public partial class Person
{
    public string FirstName { get; init; } = "John";
    public string LastName { get; init; } = "Doe";
    public int Age { get; init; } = 18;

    public string City { get; init; } = "wandering...";

    public string Occupation { get; init; } = "Unemployed";

    /// <summary>
    /// With all defaults this gives "John Doe (18) - Unemployed in wandering...".
    /// </summary>
    public override string ToString()
    {
        return $"{FirstName} {LastName} ({Age}) - {Occupation} in {City}";
    }


    private static readonly string[] _firstNames = [
        "Robert", "John", "Gregory", "George", "Nicholas", "Steve", "William", "Kate",
        "Sarah", "Joan", "Phoebe", "Lucy", "Daisy", "Isabel", "April"
        ];

    private static readonly string[] _lastNames = [
        "Green", "Stavicky", "Stone", "Brzęczyszczykiewicz", "Kerrigan", "Falcon", "Shepherd", "Rey",
        "Graves", "Webb", "Jackson", "D'arcy", "Bennet", "Parker", "Poniatowski"
        ];

    private static readonly string[] _cities = [
        "NY", "Washington DC", "Warsaw", "Paris", "Berlin", "Vienna", "Madrit", "Rome",
        "Brussels", "Athens", "Prague", "Bratislava", "Lisbon", "Mantua", "Eylau"
        ];

    private static readonly string[] _occupations = [
        "Baker", "Salesman", "Software developer", "Mechanic", "Cleaner", "Broker", "CEO", "Pilot", "Teacher",
        "Firefighter", "Senior coffe maker", "Influencer", "Jedi Knight", "Actor/Actress", "Politician"
        ];

    public static Person CreateRandomPerson()
    {
        // Each index is drawn in the range 0 to Length-1, so it is always valid. Age comes from
        // Next(66), which gives 0 to 65 inclusive and can fall below the default of 18.
        return  new Person()
        {
            FirstName = _firstNames[Random.Shared.Next(_firstNames.Length)],
            LastName = _lastNames[Random.Shared.Next(_lastNames.Length)],
            Age = Random.Shared.Next(66),
            City = _cities[Random.Shared.Next(_cities.Length)],
            Occupation = _occupations[Random.Shared.Next(_occupations.Length)]
        }; 
    }

}
