using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Serializer", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Label")
                        .HasMaxLength(200);

                    b.Property<short>("IntegrationGatewayIdGateway")
                        .HasColumnType("smallint");

                    b.Property<string>("LocationName")
                        .HasMaxLength(200);

                    b.Property<string>("URIExtension")
                        .HasMaxLength(200);

                    b.Property<string>("Description")
                        .HasMaxLength(200);

                    b.Property<int>("ID");

                    b.HasKey("Id");

                    b.HasIndex("ID");

                    b.ToTable("Serializer");

                    b.HasData(
                        new { Id = 1, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "IntegrationGatewayDescription", ID = 1 },
                        new { Id = 2, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DisplayApplicationDescription", ID = 1 },
                        new { Id = 3, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "IntegrationRuleEventDescription", ID = 1 },
                        new { Id = 4, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "IntegrationRuleDescription", ID = 1 },
                        new { Id = 5, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ControlPanelDescription", ID = 1 },
                        new { Id = 6, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RoomDescription", ID = 1 },
                        new { Id = 7, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "CalendarDescription", ID = 1 },
                        new { Id = 8, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "EmailServiceDescription", ID = 1 },
                        new { Id = 9, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DataConnectorDescription", ID = 1 },
                        new { Id = 10, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DataField", ID = 1 },
                        new { Id = 11, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "User", ID = 1 },
                        new { Id = 12, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "UserGroup", ID = 1 },
                        new { Id = 13, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Permission", ID = 1 },
                        new { Id = 14, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ControlPanelRoom", ID = 1 },
                        new { Id = 15, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "GatewayCommand", ID = 1 },
                        new { Id = 16, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Gateway", ID = 1 },
                        new { Id = 17, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "MenuItem", ID = 1 },
                        new { Id = 18, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "MenuCommand", ID = 1 },
                        new { Id = 19, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Menu", ID = 1 },
                        new { Id = 20, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "MenuNavigation", ID = 1 },
                        new { Id = 21, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "MenuNavigationMenu", ID = 1 },
                        new { Id = 22, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "AlternateBoolPortValue", ID = 1 },
                        new { Id = 23, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DataConnectorDescription", ID = 1 },
                        new { Id = 24, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ColorPort", ID = 1 },
                        new { Id = 25, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DateTimePort", ID = 2 },
                        new { Id = 26, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DecimalPort", ID = 2 },
                        new { Id = 27, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DevicePort", ID = 2 },
                        new { Id = 28, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "OccupationState", ID = 2 },
                        new { Id = 29, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "NavigationListPort", ID = 2 },
                        new { Id = 30, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "OccupationPortSetter", ID = 2 },
                        new { Id = 31, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description31", ID = 2 },
                        new { Id = 32, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "TextBoxPort", ID = 2 },
                        new { Id = 33, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "CheckBoxPort", ID = 2 },
                        new { Id = 34, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "LabelPort", ID = 2 },
                        new { Id = 35, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ImagePort", ID = 2 },
                        new { Id = 36, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ButtonPort", ID = 2 },
                        new { Id = 37, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RangePortNumericUpDown", ID = 2 },
                        new { Id = 38, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RangePortHorizontalTrackBar", ID = 2 },
                        new { Id = 39, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RangePortVerticalTrackBar", ID = 2 },
                        new { Id = 40, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RangePortState", ID = 2 },
                        new { Id = 41, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem2Nupd", ID = 2 },
                        new { Id = 42, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem2NTextBox", ID = 2 },
                        new { Id = 43, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem3Nupd", ID = 2 },
                        new { Id = 44, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem3N", ID = 2 },
                        new { Id = 45, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem4Nupd", ID = 2 },
                        new { Id = 46, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem4N", ID = 2 },
                        new { Id = 47, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem5Nupd", ID = 2 },
                        new { Id = 48, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem5N", ID = 2 },
                        new { Id = 49, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem6Nupd", ID = 1 },
                        new { Id = 50, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem6N", ID = 1 },
                        new { Id = 51, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem7NumericUp", ID = 3 },
                        new { Id = 52, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem7N", ID = 1 },
                        new { Id = 53, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem8Nupd", ID = 2 },
                        new { Id = 54, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem8N", ID = 2 },
                        new { Id = 55, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem9Nupd", ID = 1 },
                        new { Id = 56, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem9N", ID = 3 },
                        new { Id = 57, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem10Nupd", ID = 3 },
                        new { Id = 58, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem10N", ID = 2 },
                        new { Id = 59, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem11Nupd", ID = 1 },
                        new { Id = 60, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem11N", ID = 1 },
                        new { Id = 61, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem12Nupd", ID = 2 },
                        new { Id = 62, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownItem12N", ID = 2 },
                        new { Id = 63, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownStatusItem", ID = 3 },
                        new { Id = 64, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ButtonDevicePort", ID = 3 },
                        new { Id = 65, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "CheckboxDevicePort", ID = 3 },
                        new { Id = 66, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "ComboBoxDevicePort", ID = 1 },
                        new { Id = 67, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DecimalNumericUPDownField", ID = 1 },
                        new { Id = 68, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DecimalTrackBarField", ID = 2 },
                        new { Id = 69, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DecimalTextBoxField", ID = 2 },
                        new { Id = 70, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "DropDownField", ID = 2 },
                        new { Id = 71, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "EusEmailField", ID = 2 },
                        new { Id = 72, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "NumericUpDownField", ID = 2 },
                        new { Id = 73, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "RichTextBoxField", ID = 2 },
                        new { Id = 74, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "TextBoxField", ID = 3 },
                        new { Id = 75, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description75", ID = 3 },
                        new { Id = 76, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description76", ID = 2 },
                        new { Id = 77, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description77", ID = 2 },
                        new { Id = 78, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description78", ID = 2 },
                        new { Id = 79, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description79", ID = 2 },
                        new { Id = 80, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description80", ID = 2 },
                        new { Id = 81, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description81", ID = 2 },
                        new { Id = 82, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description82", ID = 2 },
                        new { Id = 83, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description83", ID = 2 },
                        new { Id = 84, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description84", ID = 3 },
                        new { Id = 85, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description85", ID = 3 },
                        new { Id = 86, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description86", ID = 1 },
                        new { Id = 87, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description87", ID = 2 },
                        new { Id = 88, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description88", ID = 3 },
                        new { Id = 89, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description89", ID = 3 },
                        new { Id = 90, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description90", ID = 3 },
                        new { Id = 91, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description91", ID = 3 },
                        new { Id = 92, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description92", ID = 1 },
                        new { Id = 93, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description93", ID = 1 },
                        new { Id = 94, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description94", ID = 2 },
                        new { Id = 95, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description95", ID = 2 },
                        new { Id = 96, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description96", ID = 2 },
                        new { Id = 97, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description97", ID = 2 },
                        new { Id = 98, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description98", ID = 1 },
                        new { Id = 99, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description99", ID = 2 },
                        new { Id = 100, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description100", ID = 2 },
                        new { Id = 101, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description101", ID = 1 },
                        new { Id = 102, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description102", ID = 2 },
                        new { Id = 103, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description103", ID = 1 },
                        new { Id = 104, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description104", ID = 2 },
                        new { Id = 105, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description105", ID = 1 },
                        new { Id = 106, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description106", ID = 3 },
                        new { Id = 107, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description107", ID = 1 },
                        new { Id = 108, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description108", ID = 1 },
                        new { Id = 109, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description109", ID = 1 },
                        new { Id = 110, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description110", ID = 2 },
                        new { Id = 111, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description111", ID = 2 },
                        new { Id = 112, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description112", ID = 2 },
                        new { Id = 113, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description113", ID = 2 },
                        new { Id = 114, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description114", ID = 1 },
                        new { Id = 115, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description115", ID = 1 },
                        new { Id = 116, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description116", ID = 1 },
                        new { Id = 117, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description117", ID = 1 },
                        new { Id = 118, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description118", ID = 1 },
                        new { Id = 119, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description119", ID = 3 },
                        new { Id = 120, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description120", ID = 1 },
                        new { Id = 121, Label = "integrationgateway", IntegrationGatewayIdGateway = (short)1, LocationName = "Nationale IntegrationNL", URIExtension = "serialize/integrationgateway", Description = "Description121", ID = 2 });
                });
        }
    }
}
