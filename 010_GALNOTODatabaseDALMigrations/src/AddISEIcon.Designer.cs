using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class AddISEIcon : Migration
	{
		protected override void BuildTargetModel(ModelBuilder modelBuilder)
		{
			modelBuilder
				.HasAnnotation("ProductVersion", "3.1.2")
				.HasAnnotation("Relational:MaxIdentifierLength", 128);

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ACTION_S", b =>
				{
					b.Property<int>("ACTION_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("ACTION_ID");

					b.HasIndex("ACTION_TYPE_ID");

					b.HasIndex("ACTION_WORKFLOW_ID");

					b.HasIndex("CREATE_USER_ID");

					b.HasIndex("GROUP_ID");

					b.HasIndex("OBJECT_ID");

					b.HasIndex("OBJECT_STATUS_ID");

					b.HasIndex("OBJECT_TYPE_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_TYPE_ID");

					b.HasIndex("UPDATE_USER_ID");

					b.ToTable("ACTION_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ACTION_TYPE_S", b =>
				{
					b.Property<int>("ACTION_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("ACTION_TYPE_ID");

					b.HasIndex("VALUE_TYPE_ID");

					b.ToTable("ACTION_TYPE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ACTION_WORKFLOW_S", b =>
				{
					b.Property<int>("ACTION_WORKFLOW_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("ACTION_WORKFLOW_ID");

					b.HasIndex("ACTION_STATUS_ID");

					b.HasIndex("ACTION_TYPE_ID");

					b.HasIndex("DEVICE_VALUE_CHANGE_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_TYPE_ID");

					b.HasIndex("SOURCE_ACTION_WORKFLOW_ID");

					b.HasIndex("UPDATE_ACTION_WORKFLOW_ID");

					b.HasIndex("USER_ID");

					b.ToTable("ACTION_WORKFLOW_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ACTION_WORKFLOW_STATUS_S", b =>
				{
					b.Property<int>("ACTION_WORKFLOW_STATUS_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("ACTION_WORKFLOW_STATUS_DESCRIPTION")
						.HasMaxLength(200)
						.HasColumnType("nvarchar(200) CHARACTER SET utf8mb4");

					b.HasKey("ACTION_WORKFLOW_STATUS_ID");

					b.ToTable("ACTION_WORKFLOW_STATUS_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.ASSIGNMENT_S", b =>
				{
					b.Property<int>("ASSIGNMENT_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("ASSIGNMENT_ID");

					b.HasIndex("HMI_CLIENT_ID");

					b.HasIndex("IMAGE_ID");

					b.HasIndex("IMAGE_LIST_ID");

					b.HasIndex("OBJECT_ID");

					b.HasIndex("OBJECT_TYPE_ID");

					b.ToTable("ASSIGNMENT_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.AUTHORITY_S", b =>
				{
					b.Property<int>("AUTHORITY_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("AUTHORITY_ID");

					b.HasIndex("AUTHORITY_NAME")
						.IsUnique();

					b.ToTable("AUTHORITY_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.BASE_PLUGIN_S", b =>
				{
					b.Property<int>("BasePluginId")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("BasePluginId");

					b.HasIndex("BasePluginId")
						.IsUnique();

					b.HasIndex("CreateUserId");

					b.HasIndex("UpdateUserId");

					b.ToTable("BASE_PLUGIN_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CBUS_POLLING_REGISTER_S", b =>
				{
					b.Property<int>("POLLING_REGISTER_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("POLLING_REGISTER_ID");

					b.ToTable("CBUS_POLLING_REGISTER_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CHANNEL_S", b =>
				{
					b.Property<int>("CHANNEL_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("CHANNEL_ID");

					b.HasIndex("MESSAGE_TYPE_ID");

					b.ToTable("CHANNEL_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CORE_CLIENT_LOCATION_ASSIGNMENT_S", b =>
				{
					b.Property<int>("LocationID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("CoreClient")
						.HasColumnType("int");

					b.HasKey("LocationID", "CoreClient");

					b.HasIndex("CoreClient");

					b.ToTable("CORE_CLIENT_LOCATION_ASSIGNMENT_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CORE_CLIENT_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<bool>("ACTIVE")
						.HasColumnType("bit");

					b.Property<int>("DISCONNECT_PULSE_SECONDS")
						.HasColumnType("int");

					b.Property<string>("DNS_NAME")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<int?>("ERROR_LOCATION_ID")
						.HasColumnType("int");

					b.Property<string>("LAST_DATA_TIMESTAMP_LOCAL")
						.HasMaxLength(22)
						.HasColumnType("nvarchar(22) CHARACTER SET utf8mb4");

					b.Property<string>("LAST_ERROR_TEXT")
						.HasColumnType("nvarchar(max) CHARACTER SET utf8mb4");

					b.Property<string>("LAST_ERROR_TIMESTAMP_LOCAL")
						.HasMaxLength(22)
						.HasColumnType("nvarchar(22) CHARACTER SET utf8mb4");

					b.Property<string>("LAST_RESET_TEXT")
						.HasColumnType("nvarchar(max) CHARACTER SET utf8mb4");

					b.Property<string>("LAST_RESET_TIMESTAMP_LOCAL")
						.HasMaxLength(22)
						.HasColumnType("nvarchar(22) CHARACTER SET utf8mb4");

					b.HasKey("ID");

					b.HasIndex("DNS_NAME")
						.IsUnique();

					b.HasIndex("ERROR_LOCATION_ID");

					b.ToTable("CORE_CLIENT_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CORE_ERROR_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("CORE_CLIENT_ID")
						.HasColumnType("int");

					b.Property<int>("DEVICE_ID")
						.HasColumnType("int");

					b.Property<int>("ERROR_CODE")
						.HasColumnType("int");

					b.Property<string>("ERROR_TEXT")
						.HasColumnType("nvarchar(max) CHARACTER SET utf8mb4");

					b.Property<string>("TIMESTAMP_LOCAL")
						.HasMaxLength(22)
						.HasColumnType("nvarchar(22) CHARACTER SET utf8mb4");

					b.HasKey("ID");

					b.HasIndex("CORE_CLIENT_ID");

					b.ToTable("CORE_ERROR_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.CORE_RESET_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("CORE_CLIENT_ID")
						.HasColumnType("int");

					b.Property<string>("CORE_RESET_TEXT")
						.HasColumnType("nvarchar(max) CHARACTER SET utf8mb4");

					b.Property<string>("TIMESTAMP_LOCAL")
						.HasMaxLength(22)
						.HasColumnType("nvarchar(22) CHARACTER SET utf8mb4");

					b.HasKey("ID");

					b.HasIndex("CORE_CLIENT_ID");

					b.ToTable("CORE_RESET_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICE_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("ID");

					b.ToTable("DEVICE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICE_VALUE_CHANGE_S", b =>
				{
					b.Property<int>("DEVICE_VALUE_CHANGE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("DEVICE_VALUE_CHANGE_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_ID");

					b.HasIndex("RESPONSIBLE_OBJECT_TYPE_ID");

					b.HasIndex("UPDATE_USER_ID");

					b.HasIndex("VALUE_GROUP_ID");

					b.ToTable("DEVICE_VALUE_CHANGE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICE_VALUE_CHANGE_STATUS_S", b =>
				{
					b.Property<int>("DEVICE_VALUE_CHANGE_STATUS_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("DEVICE_VALUE_CHANGE_STATUS_DESCRIPTION")
						.HasMaxLength(50)
						.HasColumnType("nchar(50)");

					b.HasKey("DEVICE_VALUE_CHANGE_STATUS_ID");

					b.ToTable("DEVICE_VALUE_CHANGE_STATUS_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICE_VALUE_CHANGE_TYPE_S", b =>
				{
					b.Property<int>("DEVICE_VALUE_CHANGE_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("DEVICE_VALUE_CHANGE_TYPE_DESCRIPTION")
						.HasMaxLength(50)
						.HasColumnType("nchar(50)");

					b.HasKey("DEVICE_VALUE_CHANGE_TYPE_ID");

					b.ToTable("DEVICE_VALUE_CHANGE_TYPE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeUser", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("AssignableType")
						.HasColumnType("int");

					b.Property<int>("DeviceValueChangeID")
						.HasColumnType("int");

					b.Property<int>("RoleID")
						.HasColumnType("int");

					b.Property<int>("UserID")
						.HasColumnType("int");

					b.HasKey("ID");

					b.HasIndex("ID")
						.IsUnique();

					b.HasIndex("RoleID");

					b.HasIndex("UserID");

					b.HasIndex("DeviceValueChangeID", "UserID", "AssignableType", "RoleID")
						.IsUnique();

					b.ToTable("DEVICE_VALUE_CHANGE_USER_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DEVICE_WITH_ERROR_S", b =>
				{
					b.Property<int>("DEVICE_WITH_ERROR_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("DEVICE_WITH_ERROR_ID");

					b.ToTable("DEVICE_WITH_ERROR_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DIM_S", b =>
				{
					b.Property<int>("DIM_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("DIM_ID");

					b.HasIndex("CREATE_USER_ID");

					b.HasIndex("UPDATE_USER_ID");

					b.ToTable("DIM_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DOMAIN_S", b =>
				{
					b.Property<int>("DOMAIN_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("DOMAIN_ID");

					b.ToTable("DOMAIN_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GATEWAY_SERIES_S", b =>
				{
					b.Property<int>("GATEWAY_SERIES_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("GATEWAY_SERIES_ID");

					b.ToTable("GATEWAY_SERIES_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GATEWAY_TYPE_DEFAULT_VALUES_S", b =>
				{
					b.Property<int>("GATEWAY_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("GATEWAY_TYPE_ID");

					b.ToTable("GATEWAY_TYPE_DEFAULT_VALUES_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GATEWAY_TYPE_PARAMETERS_S", b =>
				{
					b.Property<int>("GATEWAY_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("DEFAULT_VALUES_DECIMAL_ID")
						.HasColumnType("int");

					b.Property<int>("MANDATORY_PARAMETER_COUNT")
						.HasColumnType("int");

					b.Property<int>("OPTIONAL_PARAMETER_COUNT")
						.HasColumnType("int");

					b.HasKey("GATEWAY_TYPE_ID");

					b.HasIndex("DEFAULT_VALUES_DECIMAL_ID");

					b.HasIndex("GATEWAY_TYPE_ID")
						.IsUnique();

					b.ToTable("GATEWAY_TYPE_PARAMETERS_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GATEWAY_TYPE_S", b =>
				{
					b.Property<int>("GATEWAY_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("GATEWAY_TYPE_ID");

					b.ToTable("GATEWAY_TYPE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.GROUP_S", b =>
				{
					b.Property<int>("GROUP_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("GROUP_ID");

					b.HasIndex("FUNKTION_ID");

					b.ToTable("GROUP_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HMI_CLIENT_PARAMETERS", b =>
				{
					b.Property<int>("HMI_CLIENT_PARAMETERS_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("HMI_CLIENT_PARAMETERS_ID");

					b.HasIndex("HMI_CLIENT_PARAMETERS_ID")
						.IsUnique();

					b.HasIndex("HmiType");

					b.ToTable("HMI_CLIENT_PARAMETERS");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HMI_CLIENT_S", b =>
				{
					b.Property<int>("HmiClientId")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("HmiClientId");

					b.HasIndex("CreateUserId");

					b.HasIndex("HmiClientId")
						.IsUnique();

					b.HasIndex("UpdateUserId");

					b.ToTable("HMI_CLIENT_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.HMI_TYPE_S", b =>
				{
					b.Property<int>("HmiTypeId")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("HmiTypeId");

					b.ToTable("HMI_TYPE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.IMAGE_LIST_S", b =>
				{
					b.Property<int>("IMAGE_LIST_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("IMAGE_LIST_ID");

					b.ToTable("IMAGE_LIST_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.IP_SETTINGS_S", b =>
				{
					b.Property<int>("GATEWAY_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("DESTINATION_IP_ADDRESS")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("DESTINATION_TCP_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ENABLE_AUTO_CONNECT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ENABLE_SERVER_OPERATION")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ENABLE_SERVER_SUPERVISION")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("HARD_DISABLE_IP_COMMUNICATION")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("KNXIP_ADDRESS")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("KNXIP_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("KNXIP_PORT2")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ROUTER_IP_ADDRESS")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ROUTER_MULTICAST_ADDRESS")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ROUTER_MULTICAST_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ROUTER_TCP_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("ROUTER_UDP_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("SERVER_ACCESS")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<int>("SERVER_MODE")
						.HasColumnType("int");

					b.Property<string>("SERVER_PORT")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("SERVER_RX_FILTER")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.Property<string>("SERVER_TX_FILTER")
						.HasMaxLength(100)
						.HasColumnType("nvarchar(100) CHARACTER SET utf8mb4");

					b.HasKey("GATEWAY_ID");

					b.ToTable("IP_SETTINGS_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.KNX_GATEWAY_S", b =>
				{
					b.Property<int>("GATEWAY_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("AUX")
						.HasColumnType("int");

					b.Property<int>("CORE_CLIENT")
						.HasColumnType("int");

					b.Property<int>("GATEWAY_SERIES_ID")
						.HasColumnType("int");

					b.Property<int>("GATEWAY_TYPE_ID")
						.HasColumnType("int");

					b.Property<bool>("IS_REGISTERED")
						.HasColumnType("tinyint(1)");

					b.Property<int>("PARENT_GATEWAY_ID")
						.HasColumnType("int");

					b.Property<int>("SERIAL_NUMBER")
						.HasColumnType("int");

					b.Property<int>("SUB_DEVICE_ID")
						.HasColumnType("int");

					b.Property<int>("UNIQUE_SERIAL_NUMBER")
						.HasColumnType("int");

					b.HasKey("GATEWAY_ID");

					b.HasIndex("GATEWAY_SERIES_ID");

					b.HasIndex("GATEWAY_TYPE_ID");

					b.HasIndex("GATEWAY_ID", "SERIAL_NUMBER")
						.IsUnique();

					b.ToTable("KNX_GATEWAY_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LICENSE_MODEL_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("CALL_FUNCTION_ID")
						.HasColumnType("int");

					b.Property<string>("FUNCTION_LICENCY")
						.HasMaxLength(1)
						.HasColumnType("nchar(1)");

					b.Property<int>("GATEWAY_TYPE_ID")
						.HasColumnType("int");

					b.Property<int>("MBUS")
						.HasColumnType("int");

					b.Property<int>("PARENT_FUNCTION_ID")
						.HasColumnType("int");

					b.HasKey("ID");

					b.ToTable("LICENSE_MODEL_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LICENSE_MODULE_S", b =>
				{
					b.Property<int>("AUX")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("ACTIVE")
						.HasMaxLength(1)
						.HasColumnType("nchar(1)");

					b.Property<int>("USER_ID")
						.HasColumnType("int");

					b.HasKey("AUX");

					b.ToTable("LICENSE_MODULE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LOCATION_HMI_CLIENT_ASSIGNMENT_S", b =>
				{
					b.Property<int>("LocationID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("HmiClient")
						.HasColumnType("int");

					b.HasKey("LocationID", "HmiClient");

					b.HasIndex("HmiClient");

					b.ToTable("LOCATION_HMI_CLIENT_ASSIGNMENT_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.LOCATION_S", b =>
				{
					b.Property<int>("ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int?>("IMAGE_ID")
						.HasColumnType("int");

					b.Property<int?>("IMAGE_LIST_ID")
						.HasColumnType("int");

					b.Property<int>("PARENT_ID")
						.HasColumnType("int");

					b.HasKey("ID");

					b.ToTable("LOCATION_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.MBUS_POLLING_REGISTER_S", b =>
				{
					b.Property<int>("POLLING_REGISTER_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("POLLING_REGISTER_ID");

					b.ToTable("MBUS_POLLING_REGISTER_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.MESSAGE_PARAMETERS_S", b =>
				{
					b.Property<int>("NEW_DEVICE_VALUE_CHANGE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<double>("KNX_VALUE_DOUBLE")
						.HasColumnType("double");

					b.Property<byte[]>("KNX_VALUE_HEX")
						.HasColumnType("longblob");

					b.HasKey("NEW_DEVICE_VALUE_CHANGE_ID");

					b.ToTable("MESSAGE_PARAMETERS_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.MESSAGE_TYPE_S", b =>
				{
					b.Property<int>("MESSAGE_TYPE_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("MESSAGE_TYPE_ID");

					b.ToTable("MESSAGE_TYPE_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.MODBUS_POLLING_REGISTER_S", b =>
				{
					b.Property<int>("POLLING_REGISTER_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.HasKey("POLLING_REGISTER_ID");

					b.ToTable("MODBUS_POLLING_REGISTER_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.NETWORK_ADAPTER_S", b =>
				{
					b.Property<int>("ADAPTER_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<int>("LOCATION_ID")
						.HasColumnType("int");

					b.HasKey("ADAPTER_ID");

					b.ToTable("NETWORK_ADAPTER_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.OBJECT_GROUP_S", b =>
				{
					b.Property<int>("OBJECT_GROUP_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("CALL_FUNCTION").IsRequired()
						.HasMaxLength(50)
						.HasColumnType("nvarchar(50) CHARACTER SET utf8mb4");

					b.HasKey("OBJECT_GROUP_ID");

					b.ToTable("OBJECT_GROUP_S");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.OBJECT_S", b =>
				{
					b.Property<int>("OBJECT_ID")
						.ValueGeneratedOnAdd()
						.HasColumnType("int");

					b.Property<string>("CALL_FUNCTION").IsRequired()
						.HasMaxLength(50)
						.HasColumnType("nvarchar(50) CHARACTER SET utf8mb4");

					b.Property<string>("OBJECT_DESCRIPTION")
						.HasMaxLength(80)
						.HasColumnType("nvarchar(80) CHARACTER SET utf8mb4");

					b.Property<int>("OBJECT_GROUP_ID")
						.HasColumnType("int");

					b.Property<string>("OBJECT_NAME")
						.IsRequired()
						.HasMaxLength(50)
						.HasColumnType("nvarchar(50) CHARACTER SET utf8mb4");

					b.Property<int>("OBJECT_TYPE")
						.HasColumnType("int");

					b.HasKey("OBJECT_ID");

					b.HasIndex("OBJECT_NAME")
						.IsUnique();

					b.HasIndex("OBJECT_GROUP_ID");

					b.ToTable("OBJECT_S");
				});
#pragma warning restore 612, 618
		}
	}
}
