/*
 * Each method configures one entity type through a non-generic EntityTypeBuilder, naming every
 * property by string rather than through a CLR class. For each entity it sets columns, store
 * types, keys, indexes and the table name, and two lookup tables also get seed rows. The methods
 * touch nothing but the builder passed to them and share no fields, so they can run in any order
 * and each leaves only its own entity changed. EF Core compares a model built this way with the
 * previous model to work out schema changes and seed-data inserts, updates and deletes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedCustomButtonDevice : Migration
    {
        private sealed partial class no
        {
            /// <summary>
            /// Defines the action-type lookup table as an int key plus a required name, then seeds
            /// 82 rows with ids 0 through 81 in one HasData call.
            /// </summary>
            internal void agec(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // No column type is given here, so the provider's default mapping for int applies.
                b.Property<int>("IdActionType");
                // IsRequired makes the column NOT NULL, and HasMaxLength caps it at 100
                // characters. With no HasColumnType, the provider derives the store type from that
                // length, so every seeded name must stay within 100 characters.
                b.Property<string>("Name").IsRequired().HasMaxLength(100);
                // The single-column key is also what HasData matches seed rows on. Two seed
                // objects with the same IdActionType make model building throw, so a new entry
                // needs an unused id, which here is 82 or above.
                b.HasKey("IdActionType");
                b.ToTable("ActionDataItem");
                // EF matches each anonymous object's members to the properties by name, so a
                // misspelled member fails model validation instead of being ignored. Only the key
                // must be unique, and Name has no unique index, so ids 15 and 35 can both carry
                // "B_Dim16". Changing a Name under an existing id produces an UPDATE, and dropping
                // an object produces a DELETE of that id.
                b.HasData(new
                    {
                        IdActionType = 0,
                        Name = "CFF_Value"
                    }, new
                    {
                        IdActionType = 1,
                        Name = "AC"
                    }, new
                    {
                        IdActionType = 2,
                        Name = "AD"
                    }, new
                    {
                        IdActionType = 3,
                        Name = "EnumValue"
                    }, new
                    {
                        IdActionType = 4,
                        Name = "A_ToggleStep"
                    }, new
                    {
                        IdActionType = 5,
                        Name = "A_Switch"
                    }, new
                    {
                        IdActionType = 6,
                        Name = "A_Scene1"
                    }, new
                    {
                        IdActionType = 7,
                        Name = "A_Scene2"
                    }, new
                    {
                        IdActionType = 8,
                        Name = "A_Scene3"
                    }, new
                    {
                        IdActionType = 9,
                        Name = "A_ScaledValue1"
                    }, new
                    {
                        IdActionType = 10,
                        Name = "A_ScaledValue2"
                    }, new
                    {
                        IdActionType = 11,
                        Name = "A_ScaledValue3"
                    }, new
                    {
                        IdActionType = 12,
                        Name = "A_FaceTemperature1"
                    }, new
                    {
                        IdActionType = 13,
                        Name = "A_FaceTemperature2"
                    }, new
                    {
                        IdActionType = 14,
                        Name = "A_Unscaled"
                    }, new
                    {
                        IdActionType = 15,
                        Name = "B_Dim16"
                    }, new
                    {
                        IdActionType = 16,
                        Name = "B_Dim8"
                    }, new
                    {
                        IdActionType = 17,
                        Name = "B_DimDown"
                    }, new
                    {
                        IdActionType = 18,
                        Name = "B_DimUp"
                    }, new
                    {
                        IdActionType = 19,
                        Name = "B_BlindPositionDown"
                    }, new
                    {
                        IdActionType = 20,
                        Name = "B_BlindPositionUp"
                    }, new
                    {
                        IdActionType = 21,
                        Name = "B_BlindStepDown"
                    }, new
                    {
                        IdActionType = 22,
                        Name = "B_BlindStepUp"
                    }, new
                    {
                        IdActionType = 23,
                        Name = "B_BlindSwitchDown"
                    }, new
                    {
                        IdActionType = 24,
                        Name = "B_ValueUp16"
                    }, new
                    {
                        IdActionType = 25,
                        Name = "B_BinValue"
                    }, new
                    {
                        IdActionType = 26,
                        Name = "B_Dim"
                    }, new
                    {
                        IdActionType = 27,
                        Name = "B_ShutterPosition"
                    }, new
                    {
                        IdActionType = 28,
                        Name = "B_ButtonPress"
                    }, new
                    {
                        IdActionType = 29,
                        Name = "B_Shutter"
                    }, new
                    {
                        IdActionType = 30,
                        Name = "B_TeachInOut"
                    }, new
                    {
                        IdActionType = 31,
                        Name = "B_ShutterSlope"
                    }, new
                    {
                        IdActionType = 32,
                        Name = "B_ValueDown16"
                    }, new
                    {
                        IdActionType = 33,
                        Name = "B_Step"
                    }, new
                    {
                        IdActionType = 34,
                        Name = "B_ShutterSwitch"
                    }, new
                    {
                        IdActionType = 35,
                        Name = "B_Dim16"
                    }, new
                    {
                        IdActionType = 36,
                        Name = "B_Button"
                    }, new
                    {
                        IdActionType = 37,
                        Name = "F_1BitNoAutoCall"
                    }, new
                    {
                        IdActionType = 38,
                        Name = "F_GenericOther"
                    }, new
                    {
                        IdActionType = 39,
                        Name = "F_GenericTag"
                    }, new
                    {
                        IdActionType = 40,
                        Name = "F_1Bit"
                    }, new
                    {
                        IdActionType = 41,
                        Name = "F_N1Bit"
                    }, new
                    {
                        IdActionType = 42,
                        Name = "F_NGeneric"
                    }, new
                    {
                        IdActionType = 43,
                        Name = "I_0_7"
                    }, new
                    {
                        IdActionType = 44,
                        Name = "DeviceTime"
                    }, new
                    {
                        IdActionType = 45,
                        Name = "AuthenticationRequest"
                    }, new
                    {
                        IdActionType = 46,
                        Name = "I_Signed"
                    }, new
                    {
                        IdActionType = 47,
                        Name = "B_Button12"
                    }, new
                    {
                        IdActionType = 48,
                        Name = "DeviceString"
                    }, new
                    {
                        IdActionType = 49,
                        Name = "B_Switch12"
                    }, new
                    {
                        IdActionType = 50,
                        Name = "DeviceColorRGBW"
                    }, new
                    {
                        IdActionType = 51,
                        Name = "B_Button1"
                    }, new
                    {
                        IdActionType = 52,
                        Name = "Doorbell"
                    }, new
                    {
                        IdActionType = 53,
                        Name = "CurrentDateTimeRequest"
                    }, new
                    {
                        IdActionType = 54,
                        Name = "CurrentDateTimeResponse"
                    }, new
                    {
                        IdActionType = 55,
                        Name = "AuthenticationResponse"
                    }, new
                    {
                        IdActionType = 56,
                        Name = "FoundDevice"
                    }, new
                    {
                        IdActionType = 57,
                        Name = "B_Blind"
                    }, new
                    {
                        IdActionType = 58,
                        Name = "ProductArtNr"
                    }, new
                    {
                        IdActionType = 59,
                        Name = "B_CustomFlag"
                    }, new
                    {
                        IdActionType = 60,
                        Name = "ClientProtocolVersion"
                    }, new
                    {
                        IdActionType = 61,
                        Name = "ClassID"
                    }, new
                    {
                        IdActionType = 62,
                        Name = "SerialNr"
                    }, new
                    {
                        IdActionType = 63,
                        Name = "DisabledFlag"
                    }, new
                    {
                        IdActionType = 64,
                        Name = "DeviceReady"
                    }, new
                    {
                        IdActionType = 65,
                        Name = "File_TransferBlock"
                    }, new
                    {
                        IdActionType = 66,
                        Name = "FileRead_Response"
                    }, new
                    {
                        IdActionType = 67,
                        Name = "File_TransferResult"
                    }, new
                    {
                        IdActionType = 68,
                        Name = "I_0_14"
                    }, new
                    {
                        IdActionType = 69,
                        Name = "ErrorInfo"
                    }, new
                    {
                        IdActionType = 70,
                        Name = "B_Blind16"
                    }, new
                    {
                        IdActionType = 71,
                        Name = "File_DateTime"
                    }, new
                    {
                        IdActionType = 72,
                        Name = "B_Dim1"
                    }, new
                    {
                        IdActionType = 73,
                        Name = "B_0_14"
                    }, new
                    {
                        IdActionType = 74,
                        Name = "ProductionTestResult"
                    }, new
                    {
                        IdActionType = 75,
                        Name = "FileWrite_Response"
                    }, new
                    {
                        IdActionType = 76,
                        Name = "File_ParamReadIndexed"
                    }, new
                    {
                        IdActionType = 77,
                        Name = "FileWrite_FirstBlock"
                    }, new
                    {
                        IdActionType = 78,
                        Name = "FileWrite_NextBlock"
                    }, new
                    {
                        IdActionType = 79,
                        Name = "File_Read"
                    }, new
                    {
                        IdActionType = 80,
                        Name = "File_ParamWriteIndexed"
                    }, new
                    {
                        IdActionType = 81,
                        Name = "StartApplicationCommand"
                    });
            }
            /// <summary>
            /// Defines the message-history table, which has no seed data. Its columns are plain
            /// ints, a datetime and three free-text columns keyed by a generated id.
            /// </summary>
            internal void aged(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign this key on insert, so new rows
                // should leave it at the CLR default instead of choosing ids.
                b.Property<int>("IdMessageHistory").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("MessageCategory").HasColumnType("int");
                // String properties without IsRequired map to nullable columns. The int and
                // DateTime properties are non-nullable CLR types, so their columns come out NOT
                // NULL.
                b.Property<string>("MessageBody").HasColumnType("longtext");
                b.Property<int>("MessageColorHeader").HasColumnType("int");
                b.Property<int>("MessageColorIcon").HasColumnType("int");
                b.Property<int>("MessageColorMessage").HasColumnType("int");
                b.Property<int>("MessageError").HasColumnType("int");
                b.Property<int>("MessageId").HasColumnType("int");
                b.Property<int>("MessageSeverity").HasColumnType("int");
                // The explicit store types here ("int", "longtext", "datetime") are
                // provider-specific names, so they must match what the target database accepts.
                b.Property<DateTime>("MessageTime").HasColumnType("datetime");
                b.Property<string>("MessageCaption").HasColumnType("longtext");
                b.Property<string>("MessageSendedHint").HasColumnType("longtext");
                b.Property<int>("IdMessageHistory");
                b.HasKey("IdMessageHistory");
                b.ToTable("YouviMessageHistory");
            }
            /// <summary>
            /// Defines a three-row lookup table with ids 0, 1 and 2, seeded in the same way as the
            /// action-type table.
            /// </summary>
            internal void agee(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IdObserver").HasColumnType("int");
                // The explicit varchar(100) and HasMaxLength(100) agree on the length. If only one
                // of them is changed, the store type and the model's length check diverge.
                b.Property<string>("Name").IsRequired().HasColumnType("varchar(100)").HasMaxLength(100);
                b.HasKey("IdObserver");
                b.ToTable("YouviObserverActionData");
                // Seed rows are matched by IdObserver. Adding a fourth category means appending an
                // object with id 3 or higher.
                b.HasData(new
                    {
                        IdObserver = 0,
                        Name = "DEVICES"
                    }, new
                    {
                        IdObserver = 1,
                        Name = "SMARTHOME"
                    }, new
                    {
                        IdObserver = 2,
                        Name = "FUNCTIONS"
                    });
            }
            /// <summary>
            /// Defines an entry table with its own key and a unit reference column.
            /// </summary>
            internal void agef(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IdObserverEntry");
                // Fk_IdUnit is configured only as a plain int. No relationship or foreign-key
                // constraint is declared here, so the database does not check the value against
                // any unit table.
                b.Property<int>("Fk_IdUnit");
                b.HasKey("IdObserverEntry");
                b.ToTable("YouviObserverEntry");
                // A non-unique index on Fk_IdUnit speeds lookups of entries by unit, and any
                // number of entries may share a unit.
                b.HasIndex("Fk_IdUnit");
            }
            /// <summary>
            /// Defines an observer table keyed by the unit and observer pair, with a time limit per
            /// pair.
            /// </summary>
            internal void ageh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IdObserver");
                b.Property<int>("IdUnit");
                // TimeLimit is an int column in this table.
                b.Property<int>("TimeLimit");
                b.ToTable("YouviObserver");
                // A non-unique index on TimeLimit supports filtering or ordering by that value,
                // and duplicate limits are allowed.
                b.HasIndex("TimeLimit");
                // In this composite key IdUnit leads, so one unit can hold several observers but
                // each unit and observer pair appears once. The key's index also serves lookups by
                // IdUnit alone.
                b.HasKey("IdUnit", "IdObserver");
                // The alternate key covers the same two columns in reverse order, so it adds a
                // unique index led by IdObserver. Lookups by observer alone can use it, and other
                // entities could reference the pair through it.
                b.HasAlternateKey("IdObserver", "IdUnit");
            }
            /// <summary>
            /// Defines a per-unit settings table with one row per IdUnit, since the unit id alone
            /// is the key.
            /// </summary>
            internal void agei(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IdUnit");
                // TimeLimit and Interval are doubles here, which allows fractional values, unlike
                // the int TimeLimit column in the table configured just above.
                b.Property<double>("TimeLimit");
                b.Property<double>("Interval");
                b.ToTable("YouviObserverUdp");
                b.HasKey("IdUnit");
            }
            /// <summary>
            /// Defines a page table with its own key and a unit reference column.
            /// </summary>
            internal void agej(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("IdUnitPage");
                // The property name, leading double underscore included, becomes the column name
                // exactly as written. Renaming it would rename the column in the next schema diff.
                b.Property<int>("__fk_IdUnit");
                b.HasKey("IdUnitPage");
                // This non-unique index on __fk_IdUnit supports finding pages by unit, and many
                // pages may share one unit.
                b.HasIndex("__fk_IdUnit");
                b.ToTable("YouviPage");
            }
        }
    }
}
