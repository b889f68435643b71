/*
 * Maps a CustomButtonDevice into a transfer object holding its button type, its Value and a list
 * of action button DTOs. Each ActionButtonDevice on the device goes through
 * GetActionButtonDTOByType, which picks the DTO class from the button's runtime type. The list
 * therefore keeps the device's order, with one DTO per button.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

public class CustomButtonDTO : SmartHomeDeviceDTO
{
    public EDeviceFamily DeviceFamilyType;
    #region Properties
    public ECustomButtonType Type { get; set; }
    
    public List<ActionButtonDTO> ActionButtons { get; set; }
    #endregion

    #region Constructors
    public CustomButtonDTO()
    {
        Value = new ActionButtonValue();
    }
    
    public CustomButtonDTO(CustomButtonDevice customButton) : base(customButton)
    {
        Type = customButton.Type;
        ActionButtons = new List<ActionButtonDTO>();
        // A null ActionButtons list on the device leaves an empty list rather than null.
        customButton.ActionButtons?.ForEach(ab => ActionButtons.Add(GetActionButtonDTOByType(ab)));

        Value = customButton.Value;
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Type tests run in order, and the first match wins: ActionGroupAddressButton, then
    /// ActionLogicActionButton, then ActionDynamicValueButton. Anything else is cast with as to
    /// ActionLogicStateButton and passed to ActionLogicStateButtonDTO. That cast gives null for any
    /// type that is not an ActionLogicStateButton.
    /// </summary>
    private ActionButtonDTO GetActionButtonDTOByType(ActionButtonDevice actionButtonDevice)
    {
        if (actionButtonDevice is ActionGroupAddressButton actionGroupAddressButton)
            return new ActionGroupAddressButtonDTO(actionGroupAddressButton);
        if (actionButtonDevice is ActionLogicActionButton actionLogicActionButton)
            return new ActionLogicActionButtonDTO(actionLogicActionButton);
        if (actionButtonDevice is ActionDynamicValueButton actionDynamicValueButton)
            return new ActionDynamicValueButtonDTO(actionDynamicValueButton);

        return new ActionLogicStateButtonDTO(actionButtonDevice as ActionLogicStateButton);
    }
    #endregion
}
