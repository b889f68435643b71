/*
 * Seeds the lookup table of task schedule types through EF Core HasData, so migrations insert one
 * row for each known schedule kind. The row with Id 0 is declared directly. The other rows come
 * from walking the LogicModuleTaskScheduleTypePersistent enum. For each member the switch
 * recognises, a row is added whose key is that member's numeric value and whose Name is a fixed
 * label. This keeps table keys and enum values matched.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class LogicModuleTaskScheduleTypeConfig : IEntityTypeConfiguration<LogicModuleTaskScheduleType>
    {
        public void Configure(EntityTypeBuilder<LogicModuleTaskScheduleType> builder)
        {

            // Row 0 gets a literal key rather than one taken from the enum loop below, and its
            // label is stored in the Name column as written.
            builder.HasData(new LogicModuleTaskScheduleType[]
{
                new LogicModuleTaskScheduleType
                {
                    Id = 0,
                    Name = "Zaplanowany czas startu"
                }

});
            
            // Enum.GetValues yields every declared member of the enum. A newly added member only
            // gets a seed row once a matching case exists in the switch; members without a case
            // are skipped.
            foreach (LogicModuleTaskScheduleTypePersistent logicModuleTaskScheduleTypePersistent in Enum.GetValues(typeof(LogicModuleTaskScheduleTypePersistent)))
            {
                // Each case calls HasData again, and EF Core adds these rows to the entity's seed
                // set without replacing earlier ones, so they sit alongside row 0.
                switch (logicModuleTaskScheduleTypePersistent)
                {
                    case LogicModuleTaskScheduleTypePersistent.PeriodicTime:
                        builder.HasData(new LogicModuleTaskScheduleType[]
                           {
                            new LogicModuleTaskScheduleType
                            {
                                // The key is the enum member's integer value, so renumbering a
                                // member changes the stored key and the next migration will emit
                                // data changes for that row.
                                Id = (int)logicModuleTaskScheduleTypePersistent,
                                Name = "Periodyczne powtarzanie zadania"
                            }
                           });
                    break;
                    case LogicModuleTaskScheduleTypePersistent.PeriodicCronAdvanced:
                        builder.HasData(new LogicModuleTaskScheduleType[]
                           {
                            new LogicModuleTaskScheduleType
                            {
                                Id = (int)logicModuleTaskScheduleTypePersistent,
                                Name = "Periodyczne powtarzanie zadania (zaawansowane)"
                            }
                           });
                        break;
                    case LogicModuleTaskScheduleTypePersistent.PeriodicTimeForEach:
                        builder.HasData(new LogicModuleTaskScheduleType[]
                           {
                            new LogicModuleTaskScheduleType
                            {
                                Id = (int)logicModuleTaskScheduleTypePersistent,
                                Name = "Zaplanowany czas startu dla każdego wykrycia (wymaga ustawień zadania \"Czas powtórzeń dla każdego wykrycia\")"
                            }
                           });
                        break;
                    case LogicModuleTaskScheduleTypePersistent.PeriodicDateTime:
                        builder.HasData(new LogicModuleTaskScheduleType[]
                           {
                            new LogicModuleTaskScheduleType
                            {
                                Id = (int)logicModuleTaskScheduleTypePersistent,
                                Name = "Określona data i godzina"
                            }
                           });
                        break;
                    case LogicModuleTaskScheduleTypePersistent.PeriodicDateTimeSimpleRange:
                        builder.HasData(new LogicModuleTaskScheduleType[]
                           {
                            new LogicModuleTaskScheduleType
                            {
                                Id = (int)logicModuleTaskScheduleTypePersistent,
                                Name = "Powtarzane o określonej dacie i godzinie"
                            }
                           });
                        break;


                }
            }
           
            
                    
        }
    }
}
