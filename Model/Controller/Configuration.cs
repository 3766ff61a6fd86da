/*
 * Holds a device configuration's name, selection state and index. It is built from a controller
 * configuration DTO plus an index supplied by the caller, and afterwards only its name can be
 * refreshed from a later DTO.
 */
using System;
using Model.Utils;

namespace Model.Controller
{
    public class Configuration : IConfiguration
    {
        #region Fields

        private string _name;

        #endregion

        #region Constructors

        public Configuration(string name, bool isSelected, uint index)
        {
            _name = name;
            IsSelected = isSelected;
            Index = index;
        }
        #endregion

        #region Properties and indexers

        public uint Index { get; }
        public string Name => _name;
        public bool IsSelected { get; }

        #endregion

        #region Methods

        public static Configuration FromDto(Communication.Dto.Controller.ConfigurationDto dto, uint index)
        {
            return new Configuration(dto.name, dto.isSelected, index);
        }

        /// <summary>
        /// Only the name is compared with the DTO; IsSelected and Index are get-only, so a changed
        /// selection in the DTO is not reflected here. The returned flag comes from
        /// AssignIfDifferent for the name alone.
        /// </summary>
        public bool UpdateFromDto(Communication.Dto.Controller.ConfigurationDto configDto)
        {
            return PropertyUtils.AssignIfDifferent(ref _name, configDto.name, nameof(Name), out _);
        }

        #endregion
    }
}
