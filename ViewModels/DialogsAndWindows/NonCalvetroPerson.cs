using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.DialogsAndWindows;

public partial class NonCalvetroPerson : Person
{

}
