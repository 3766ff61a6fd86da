/*
 * Builds a MappingLine whose origin and target contexts bind to SavedDevice and TargetDevice on
 * whatever data context the control receives.
 */
using Avalonia;
using Avalonia.Markup.Xaml;
using Avalonia.Controls;
using Avalonia.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using TelbeVo.Controls.Import;

namespace TelbeVo.DialogsAndWindows
{
    public partial class ImportDialog : DragableWindow
    {
        private static Control BuildMappingLine()
        {
            var line = new MappingLine();
            line.Bind(MappingLine.OriginContextProperty, new Binding("SavedDevice"));
            line.Bind(MappingLine.TargetContextProperty, new Binding("TargetDevice"));
            // Adds the isError style class while IsError is true and removes it otherwise.
            line.BindClass("isError", new Binding("IsError"), null);
            return line;
        }
    }
}
