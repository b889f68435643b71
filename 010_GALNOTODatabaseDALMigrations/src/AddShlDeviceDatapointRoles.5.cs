/*
 * Describes, through Entity Framework Core's string-based EntityTypeBuilder API, the target model
 * of the AddShlDeviceDatapointRoles migration. It covers table names, column types, primary and
 * composite keys, index columns, maximum lengths, required flags and seeded role rows. Each
 * Configure method receives the builder for one entity and configures only that entity, naming
 * every property by string together with its CLR type. Array sizes, array indices, maximum lengths
 * and the required flag are not written as literals; they are taken from JitterDelegate.GetValue.
 * Two methods pass arrays of JsonPatchShell objects to HasData, which makes those rows part of the
 * model that migrations compare against and insert.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        private sealed partial class TargetModelEntities
        {
            /// <summary>
            /// Maps DeviceValueChange: its generated key, a smallint Status column, two indexed
            /// integer foreign-key-style columns and three bounded string columns, of which only
            /// AppAlias is required.
            /// </summary>
            internal void ConfigureDeviceValueChange(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign DeviceValueChangeId on insert.
                // Because of this, inserts do not need to supply the key, unlike the seeded role
                // tables below, whose keys are set explicitly. entityTypeBuilder is only a second
                // name for b, and the HasKey, HasIndex and Property calls that follow all
                // configure this same entity.
                b.Property<int>("DeviceValueChangeId").ValueGeneratedOnAdd();                EntityTypeBuilder entityTypeBuilder = b;
                // The key column list is built as a string array. Its length comes from
                // GetValue(1), and its first slot, index GetValue(0), holds the column name. The
                // array is then passed to HasKey as the params argument.
                string[] array = new string[JitterDelegate.GetValue(1)];
                array[JitterDelegate.GetValue(0)] = "DeviceValueChangeId";
                entityTypeBuilder.HasKey(array);
                // HasColumnType pins the database type to smallint, which matches the CLR short,
                // so a provider default cannot choose a wider type.
                b.Property<short>("Status").HasColumnType("smallint");
                EntityTypeBuilder entityTypeBuilder2 = b;
                // Indexes ParentId and, further down, ReportInfoId, so that lookups of changes by
                // either column do not scan the whole table. Each index is declared before its
                // Property call, so the declaration order of columns differs from the order in
                // which they are listed here.
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "ParentId";
                entityTypeBuilder2.HasIndex(array2);
                b.Property<int>("ParentId");
                b.ToTable("DeviceValueChange");
                // Comment and ProcessData share one length bound, both GetValue(177). They are
                // left optional because no IsRequired call is made on them.
                b.Property<string>("Comment").HasMaxLength(JitterDelegate.GetValue(177));
                EntityTypeBuilder entityTypeBuilder3 = b;
                string[] array3 = new string[JitterDelegate.GetValue(1)];
                array3[JitterDelegate.GetValue(0)] = "ReportInfoId";
                entityTypeBuilder3.HasIndex(array3);
                b.Property<int>("ReportInfoId");
                b.Property<string>("ProcessData").HasMaxLength(JitterDelegate.GetValue(177));
                // The flag passed to IsRequired is the result of comparing GetValue(1) with zero.
                // AppAlias uses a different length bound, GetValue(142), from the other strings in
                // this entity.
                b.Property<string>("AppAlias").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(142));
            }
            /// <summary>
            /// Maps the DeviceDataPointRole lookup table: an integer key with no
            /// ValueGeneratedOnAdd, a required Name, and a fixed set of seeded roles.
            /// </summary>
            internal void ConfigureDeviceDataPointRole(EntityTypeBuilder b)
            {
                // The key is not marked as generated on add. HasData supplies explicit key values,
                // and EF Core requires seeded rows to carry their keys.
                b.Property<int>("DeviceDataPointRoleId");                EntityTypeBuilder entityTypeBuilder = b;
                // The seed array's length comes from GetValue(168), and its slots are filled at
                // the positions named by other GetValue calls. Each slot receives a JsonPatchShell
                // built from the same GetValue argument as its index, followed by the role name.
                object[] array = new object[JitterDelegate.GetValue(168)];
                // Each JsonPatchShell pairs an integer with a role name. For example, the slot at
                // GetValue(0) receives a shell built from GetValue(0) and "CONST". Changing or
                // removing an entry changes the seeded rows, which a later migration would pick up
                // as an update or delete.
                array[JitterDelegate.GetValue(0)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(0), "CONST");
                array[JitterDelegate.GetValue(1)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(1), "MEASURED_VALUE");
                array[JitterDelegate.GetValue(4)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(4), "OFFSET_VALUE");
                array[JitterDelegate.GetValue(13)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(13), "COEFFICIENT");
                array[JitterDelegate.GetValue(16)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(16), "MAX_CAPACITY");
                array[JitterDelegate.GetValue(17)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(17), "TEMP_COEFF");
                array[JitterDelegate.GetValue(18)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(18), "NOM_CURRENT");
                array[JitterDelegate.GetValue(19)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(19), "OPERATIONHOURS");
                array[JitterDelegate.GetValue(20)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(20), "STARTS_LOADS");
                array[JitterDelegate.GetValue(21)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(21), "POS_SETPOINT");
                array[JitterDelegate.GetValue(22)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(22), "POS_SETPOINT_2");
                array[JitterDelegate.GetValue(23)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(23), "BINARY_SETPOINT");
                array[JitterDelegate.GetValue(24)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(24), "POS_ACTUAL_VALUE");
                array[JitterDelegate.GetValue(25)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(25), "POS_ACTUAL_VALUE_2");
                array[JitterDelegate.GetValue(15)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(15), "BINARY_ACTUAL_VALUE");
                // From this entry on, the indices are no longer consecutive small arguments. SOC
                // through ENERGY_VALUE_READ use arguments 174, 173, 172, 171, 144, 170 and 169.
                array[JitterDelegate.GetValue(174)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(174), "SOC");
                array[JitterDelegate.GetValue(173)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(173), "LDC");
                array[JitterDelegate.GetValue(172)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(172), "SOC_TARGET");
                array[JitterDelegate.GetValue(171)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(171), "LDC_ADJUSTMENT");
                array[JitterDelegate.GetValue(144)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(144), "STATUS_BINARY");
                array[JitterDelegate.GetValue(170)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(170), "STATUS_BINARY_PLC");
                array[JitterDelegate.GetValue(169)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(169), "ENERGY_VALUE_READ");
                // HasData registers every element of the array as a seed row of this entity, so
                // the listed roles become part of the migration's model snapshot.
                entityTypeBuilder.HasData(array);
                // Name is required, and its length is bounded by GetValue(177), the same bound
                // used by most of the longer string columns in this file.
                b.Property<string>("Name").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(177));
                b.ToTable("DeviceDataPointRole");
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "DeviceDataPointRoleId";
                // The primary key is declared after the seed data. The key property has already
                // been added by the Property call at the top of the method.
                entityTypeBuilder2.HasKey(array2);
            }
            /// <summary>
            /// Maps DeviceNodeDataPointRoleLink: a non-generated integer key and two optional,
            /// length-bounded strings, PhysicalSignificance and Comment.
            /// </summary>
            internal void ConfigureDeviceNodeDataPointRoleLink(EntityTypeBuilder b)
            {
                // As in the other tables, the key array is built with a length of GetValue(1) and
                // filled at index GetValue(0), then handed to HasKey.
                b.Property<int>("DeviceNodeDataPointRoleLinkId");                EntityTypeBuilder entityTypeBuilder = b;
                string[] array = new string[JitterDelegate.GetValue(1)];
                array[JitterDelegate.GetValue(0)] = "DeviceNodeDataPointRoleLinkId";
                entityTypeBuilder.HasKey(array);
                b.ToTable("DeviceNodeDataPointRoleLink");
                // PhysicalSignificance and Comment both use the GetValue(177) bound and carry no
                // IsRequired call.
                b.Property<string>("PhysicalSignificance").HasMaxLength(JitterDelegate.GetValue(177));
                b.Property<string>("Comment").HasMaxLength(JitterDelegate.GetValue(177));
            }
            /// <summary>
            /// Maps PeriodicDateTimeTelegram with a composite key over its own id and DeviceNodeId,
            /// plus a separate index on DeviceNodeId.
            /// </summary>
            internal void ConfigurePeriodicDateTimeTelegram(EntityTypeBuilder b)
            {
                b.Property<int>("PeriodicDateTimeTelegramId");                EntityTypeBuilder entityTypeBuilder = b;
                // The composite key array's length comes from GetValue(4). Its slots at
                // GetValue(0) and GetValue(1) hold PeriodicDateTimeTelegramId and DeviceNodeId in
                // that order, and the order of names in this array is the column order of the key.
                string[] array = new string[JitterDelegate.GetValue(4)];
                array[JitterDelegate.GetValue(0)] = "PeriodicDateTimeTelegramId";
                array[JitterDelegate.GetValue(1)] = "DeviceNodeId";
                entityTypeBuilder.HasKey(array);
                b.Property<int>("DeviceNodeId");
                b.ToTable("PeriodicDateTimeTelegram");
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "DeviceNodeId";
                // A separate single-column index on DeviceNodeId supports lookups by device node
                // alone, because a lookup by that column cannot start from the leading column of
                // the composite key.
                entityTypeBuilder2.HasIndex(array2);
            }
            /// <summary>
            /// Maps NiceDateTimeTelegram: a generated key, an indexed PeriodicDateTimeTelegramId
            /// and two optional strings, FormatString and Alias.
            /// </summary>
            internal void ConfigureNiceDateTimeTelegram(EntityTypeBuilder b)
            {
                // NiceDateTimeTelegramId uses ValueGeneratedOnAdd, so the database assigns it on
                // insert, as it does for DeviceValueChangeId.
                b.Property<int>("NiceDateTimeTelegramId").ValueGeneratedOnAdd();                EntityTypeBuilder entityTypeBuilder = b;
                string[] array = new string[JitterDelegate.GetValue(1)];
                array[JitterDelegate.GetValue(0)] = "NiceDateTimeTelegramId";
                entityTypeBuilder.HasKey(array);
                // The index on PeriodicDateTimeTelegramId speeds up finding the formatted
                // telegrams that belong to one periodic telegram.
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "PeriodicDateTimeTelegramId";
                entityTypeBuilder2.HasIndex(array2);
                // FormatString is bounded by GetValue(177), while Alias uses the shorter-named
                // bound GetValue(142), the same argument that AppAlias uses in DeviceValueChange.
                b.Property<string>("FormatString").HasMaxLength(JitterDelegate.GetValue(177));
                b.Property<int>("PeriodicDateTimeTelegramId");
                b.ToTable("NiceDateTimeTelegram");
                b.Property<string>("Alias").HasMaxLength(JitterDelegate.GetValue(142));
            }
            /// <summary>
            /// Maps NiceDateTimeTelegramLanguage: a non-generated key, a required FormatString and
            /// a seeded list of named rows passed to HasData.
            /// </summary>
            internal void ConfigureNiceDateTimeTelegramLanguage(EntityTypeBuilder b)
            {
                // The table name is set before any key or seed configuration. The key property is
                // added first so that HasKey, at the end of the method, can refer to it.
                b.Property<int>("NiceDateTimeTelegramLanguageId");                b.ToTable("NiceDateTimeTelegramLanguage");
                b.Property<string>("FormatString").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(177));
                EntityTypeBuilder entityTypeBuilder = b;
                // The seed array's length comes from GetValue(192), and it is filled at the
                // positions named by the GetValue calls below. Each JsonPatchShell repeats its
                // slot's GetValue argument as its integer value.
                object[] array = new object[JitterDelegate.GetValue(192)];
                array[JitterDelegate.GetValue(0)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(0), "CONST");
                array[JitterDelegate.GetValue(1)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(1), "MEASURED_VALUE");
                array[JitterDelegate.GetValue(4)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(4), "OFFSET_VALUE");
                array[JitterDelegate.GetValue(13)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(13), "COEFFICIENT");
                array[JitterDelegate.GetValue(16)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(16), "MAX_CAPACITY");
                array[JitterDelegate.GetValue(17)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(17), "TEMP_COEFF");
                array[JitterDelegate.GetValue(18)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(18), "NOM_CURRENT");
                array[JitterDelegate.GetValue(19)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(19), "OPERATIONHOURS");
                array[JitterDelegate.GetValue(20)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(20), "STARTS_LOADS");
                array[JitterDelegate.GetValue(21)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(21), "POS_SETPOINT");
                array[JitterDelegate.GetValue(22)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(22), "POS_SETPOINT_2");
                array[JitterDelegate.GetValue(23)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(23), "BINARY_SETPOINT");
                array[JitterDelegate.GetValue(24)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(24), "POS_ACTUAL_VALUE");
                array[JitterDelegate.GetValue(25)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(25), "POS_ACTUAL_VALUE_2");
                array[JitterDelegate.GetValue(15)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(15), "BINARY_ACTUAL_VALUE");
                array[JitterDelegate.GetValue(174)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(174), "SOC");
                array[JitterDelegate.GetValue(173)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(173), "LDC");
                array[JitterDelegate.GetValue(172)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(172), "SOC_TARGET");
                // Here the same role names reappear with different integer arguments. For example,
                // "SOC" is paired with both GetValue(174) and GetValue(171), so names are not
                // unique across the seeded rows of this table.
                array[JitterDelegate.GetValue(171)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(171), "SOC");
                array[JitterDelegate.GetValue(144)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(144), "LDC");
                array[JitterDelegate.GetValue(170)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(170), "SOC_TARGET");
                array[JitterDelegate.GetValue(169)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(169), "LDC_ADJUSTMENT");
                array[JitterDelegate.GetValue(168)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(168), "STATUS_BINARY");
                array[JitterDelegate.GetValue(145)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(145), "STATUS_BINARY_PLC");
                array[JitterDelegate.GetValue(175)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(175), "ENERGY_VALUE_READ");
                // The entries from here on extend the list past the roles seeded for
                // DeviceDataPointRole, adding energy, power, supply box, remote control, voltage,
                // current and BMS names.
                array[JitterDelegate.GetValue(143)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(143), "NERGY_VALUE_READ_NEG");
                array[JitterDelegate.GetValue(136)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(136), "NERGY_VALUE_READ_POS");
                array[JitterDelegate.GetValue(152)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(152), "ENERGY_SET_VALUE");
                array[JitterDelegate.GetValue(139)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(139), "ENERGY_SET_VALUE_NEG");
                array[JitterDelegate.GetValue(151)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(151), "ENERGY_SET_VALUE_POS");
                array[JitterDelegate.GetValue(158)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(158), "POWER_SET_VALUE");
                array[JitterDelegate.GetValue(153)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(153), "POWER_SET_VALUE_NEG");
                array[JitterDelegate.GetValue(176)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(176), "POWER_SET_VALUE_POS");
                array[JitterDelegate.GetValue(155)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(155), "ENERGY_SUPPLYBOX_READ");
                array[JitterDelegate.GetValue(154)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(154), "ENERGY_SUPPLYBOX_READ_NEG");
                array[JitterDelegate.GetValue(137)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(137), "ENERGY_SUPPLYBOX_READ_POS");
                array[JitterDelegate.GetValue(142)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(142), "ENERGY_VALUE_ADD_SET");
                array[JitterDelegate.GetValue(189)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(189), "ENERGY_VALUE_ADD_SET_NEG");
                array[JitterDelegate.GetValue(188)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(188), "ENERGY_VALUE_ADD_SET_POS");
                // "ENERGY_VALUE_READ" appears a second time, at GetValue(187); it was first used
                // at GetValue(175).
                array[JitterDelegate.GetValue(187)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(187), "ENERGY_VALUE_READ");
                array[JitterDelegate.GetValue(159)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(159), "ENERGY_VALUE_READ_NEG");
                array[JitterDelegate.GetValue(190)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(190), "ENERGY_VALUE_READ_POS");
                array[JitterDelegate.GetValue(186)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(186), "REMOTECONTROL_RESET");
                array[JitterDelegate.GetValue(165)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(165), "REMOTECONTROL_DEMAND_NEG");
                array[JitterDelegate.GetValue(184)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(184), "POWER_ADJUSTMENT");
                array[JitterDelegate.GetValue(132)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(132), "STATUS_FUSE");
                array[JitterDelegate.GetValue(166)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(166), "VOLTAGE_SET_VALUE");
                array[JitterDelegate.GetValue(141)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(141), "VOLTAGE_READ_VALUE");
                array[JitterDelegate.GetValue(183)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(183), "CURRENT_SET_VALUE");
                array[JitterDelegate.GetValue(157)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(157), "CURRENT_READ_VALUE");
                array[JitterDelegate.GetValue(178)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(178), "BMS_STATUS_BMS");
                array[JitterDelegate.GetValue(140)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(140), "BMS_STATUS_SYSTEM");
                array[JitterDelegate.GetValue(185)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(185), "BMS_REACTION_ACTION");
                array[JitterDelegate.GetValue(191)] = new JsonPatchShell<int, string>(JitterDelegate.GetValue(191), "BMS_REACTION_TYPE");
                // HasData registers all filled slots as seed rows for this entity, so they take
                // part in the migration's insert, update and delete comparison.
                entityTypeBuilder.HasData(array);
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "NiceDateTimeTelegramLanguageId";
                // The primary key is NiceDateTimeTelegramLanguageId alone, so each seeded integer
                // must be distinct for these rows to be valid keys.
                entityTypeBuilder2.HasKey(array2);
            }
            /// <summary>
            /// Maps DeviceNode: a non-generated key, a required Name, DeviceId and AppAlias,
            /// optional descriptive strings, an indexed EquipmentNodeId and two nullable integer
            /// references.
            /// </summary>
            internal void ConfigureDeviceNode(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceNodeId");                b.ToTable("DeviceNode");
                // ProductNumber, AppAlias, DeviceId and SerialNumber share the GetValue(167)
                // length bound, while Dp6Address uses GetValue(158).
                b.Property<string>("ProductNumber").HasMaxLength(JitterDelegate.GetValue(167));
                EntityTypeBuilder entityTypeBuilder = b;
                string[] array = new string[JitterDelegate.GetValue(1)];
                array[JitterDelegate.GetValue(0)] = "EquipmentNodeId";
                // The index on EquipmentNodeId is declared before that column's Property call,
                // which appears later as a non-nullable int.
                entityTypeBuilder.HasIndex(array);
                b.Property<string>("AppAlias").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(167));
                b.Property<string>("Dp6Address").HasMaxLength(JitterDelegate.GetValue(158));
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "DeviceNodeId";
                entityTypeBuilder2.HasKey(array2);
                b.Property<string>("State").HasMaxLength(JitterDelegate.GetValue(177));
                b.Property<int>("EquipmentNodeId");
                // DevicePeerHostComId and ParentDeviceNodeId are Nullable<int>, so their columns
                // accept NULL. EquipmentNodeId is a plain int and does not.
                b.Property<Nullable<int>>("DevicePeerHostComId");
                b.Property<Nullable<int>>("ParentDeviceNodeId");
                // Name, DeviceId and AppAlias are the required strings of this entity. Each gets
                // its flag from the same GetValue(1) comparison with zero.
                b.Property<string>("Name").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(177));
                b.Property<string>("DeviceId").IsRequired(JitterDelegate.GetValue(1) != 0).HasMaxLength(JitterDelegate.GetValue(167));
                b.Property<string>("SerialNumber").HasMaxLength(JitterDelegate.GetValue(167));
            }
            /// <summary>
            /// Maps DeviceNodeDataPointRole: a non-generated integer key and an indexed
            /// DeviceNodeId column.
            /// </summary>
            internal void ConfigureDeviceNodeDataPointRole(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceNodeDataPointRoleId");                b.ToTable("DeviceNodeDataPointRole");
                b.Property<int>("DeviceNodeId");
                EntityTypeBuilder entityTypeBuilder = b;
                string[] array = new string[JitterDelegate.GetValue(1)];
                array[JitterDelegate.GetValue(0)] = "DeviceNodeId";
                // Indexing DeviceNodeId lets the roles attached to one device node be found
                // without scanning the table.
                entityTypeBuilder.HasIndex(array);
                EntityTypeBuilder entityTypeBuilder2 = b;
                string[] array2 = new string[JitterDelegate.GetValue(1)];
                array2[JitterDelegate.GetValue(0)] = "DeviceNodeDataPointRoleId";
                // The key is declared last, from a one-column array built in the same way as the
                // other single-column keys in this file.
                entityTypeBuilder2.HasKey(array2);
            }
        }
    }
}
