namespace la.avdecc.entity.model {

/// <summary>
/// Values 1 and 2 are valid byte casts but have no name here.
/// </summary>
public enum ProbingStatus : byte {
  Disabled = 0,
  Completed = 3
}

}
