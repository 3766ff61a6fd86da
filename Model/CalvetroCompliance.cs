namespace Model;

/// <summary>
/// The view models name the non-compliant state in several ways (None, Unknown, NonCompliant,
/// InOperable, Incompatible) and the compliant ones as Calvetro and CalvetroCertified; those names
/// stand for the same values.
/// </summary>
public enum CalvetroCompliance
{
    NonCalvetro,
    NotCertified,
    Certified,

    None = NonCalvetro,
    Unknown = NonCalvetro,
    NonCompliant = NonCalvetro,
    InOperable = NonCalvetro,
    Incompatible = NonCalvetro,
    Calvetro = NotCertified,
    CalvetroCertified = Certified
}
