using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateYouvi_4_5_BuildingPartsIndexes : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorActuatorTurnAssoc", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorActuator", "BtwdActor")
                        .WithMany("BtwdActorActuatorTurnAssoc")
                        .HasForeignKey("BtwdActorActuatorUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorActuatorTurnAssoc_BtwdActorActuator1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActuatorTurn", "BtwdActuatorTurn")
                        .WithMany("BtwdActorActuatorTurnAssoc")
                        .HasForeignKey("BtwdActuatorTurnUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorActuatorTurnAssoc_BtwdActuatorTurn1");

                    b.Navigation("BtwdActor");

                    b.Navigation("BtwdActuatorTurn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActuatorTurn", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorActuatorTurnAssoc", "BtwdActorActuatorTurnAssoc")
                        .WithMany("BtwdActuatorTurns")
                        .HasForeignKey("BtwdActorActuatorTurnAssocUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActuatorTurn_BtwdActorActuatorTurnAssoc1");

                    b.Navigation("BtwdActorActuatorTurnAssoc");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorActuator", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdActorActuators")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorActuator_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActuatorTurn", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorActuator", "BtwdActorActuator")
                        .WithOne("BtwdActuatorTurn")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdActuatorTurn", "BtwdActorActuatorUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActuatorTurn_BtwdActorActuator1");

                    b.Navigation("BtwdActorActuator");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorActuator", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorType", "BtwdActorType")
                        .WithOne("BtwdActor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdActorActuator", "BtwdActorTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorActuator_BtwdActorType1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActuatorType", "BtwdActuatorType")
                        .WithMany("BtwdActor")
                        .HasForeignKey("BtwdActuatorTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorActuator_BtwdActuatorType1");

                    b.Navigation("BtwdActorType");

                    b.Navigation("BtwdActuatorType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdActorSensors")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorSensor_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorType", "BtwdActorType")
                        .WithOne("BtwdActorSensor")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdActorSensor", "BtwdActorTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorSensor_BtwdActorType1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdSensorType", "BtwdSensorType")
                        .WithMany("BtwdActorSensor")
                        .HasForeignKey("BtwdSensorTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActorSensor_BtwdSensorType1");

                    b.Navigation("BtwdActorType");

                    b.Navigation("BtwdSensorType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActuatorTurn", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdMovement", "BtwdMovement")
                        .WithOne("BtwdActuatorTurn")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdActuatorTurn", "BtwdMovementUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdActuatorTurn_BtwdMovement1");

                    b.Navigation("BtwdMovement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdAutomationLevel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdAutomationLevels")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdAutomationLevel_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdBlind", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdBlindType", "BtwdBlindType")
                        .WithMany("BtwdBlind")
                        .HasForeignKey("BtwdBlindTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdBlind_BtwdBlindType1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdBlinds")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdBlind_BtwdHouse1");

                    b.Navigation("BtwdBlindType");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdDay", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdDays")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdDay_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdEventOccurrence", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdBlind", "BtwdBlind")
                        .WithMany("BtwdEventOccurrences")
                        .HasForeignKey("BtwdBlindUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdEventOccurrence_BtwdBlind1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdEventType", "BtwdEventType")
                        .WithMany("BtwdEventOccurrences")
                        .HasForeignKey("BtwdEventTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdEventOccurrence_BtwdEventType1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdPerson", "BtwdPerson")
                        .WithMany("BtwdEventOccurrences")
                        .HasForeignKey("BtwdPersonUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdEventOccurrence_BtwdPerson1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdSensor", "BtwdRadarSensor")
                        .WithMany("BtwdRadarEventOccurrences")
                        .HasForeignKey("BtwdRadarSensorUid")
                        .HasConstraintName("FK_BtwdEventOccurrence_BtwdSensor1");

                    b.Navigation("BtwdBlind");

                    b.Navigation("BtwdEventType");

                    b.Navigation("BtwdPerson");

                    b.Navigation("BtwdRadarSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdFunctionalGroup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdFunction", "BtwdFunction")
                        .WithOne("BtwdFunctionalGroup")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdFunctionalGroup", "BtwdFunctionUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdFunctionalGroup_BtwdFunction1");

                    b.Navigation("BtwdFunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdLight", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdLights")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdLight_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdMovement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdMovements")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdMovement_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdPerson", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdPersons")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdPerson_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdRoom", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdRooms")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdRoom_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdSensors")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdSensor_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSensor", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdActorSensor", "BtwdActorSensor")
                        .WithMany("BtwdSensors")
                        .HasForeignKey("BtwdActorSensorUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdSensor_BtwdActorSensor1");

                    b.Navigation("BtwdActorSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSunProtection", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdSunProtections")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdSunProtection_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdTimer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdHouse", "BtwdHouse")
                        .WithMany("BtwdTimers")
                        .HasForeignKey("BtwdHouseUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdTimer_BtwdHouse1");

                    b.Navigation("BtwdHouse");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdTimer", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdFunctionalGroup", "BtwdFunctionalGroup")
                        .WithOne("BtwdTimer")
                        .HasForeignKey("YOUVI.Database.DAL.Models.BtwdTimer", "BtwdFunctionalGroupUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdTimer_BtwdFunctionalGroup1");

                    b.Navigation("BtwdFunctionalGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdTimerOccurrence", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BtwdDay", "BtwdDay")
                        .WithMany("BtwdTimerOccurrences")
                        .HasForeignKey("BtwdDayUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdTimerOccurrence_BtwdDay1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdMovement", "BtwdMovement")
                        .WithMany("BtwdTimerOccurrences")
                        .HasForeignKey("BtwdMovementUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdTimerOccurrence_BtwdMovement1");

                    b.HasOne("YOUVI.Database.DAL.Models.BtwdTime", "BtwdTime")
                        .WithMany("BtwdTimerOccurrences")
                        .HasForeignKey("BtwdTimeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("FK_BtwdTimerOccurrence_BtwdTime1");

                    b.Navigation("BtwdDay");

                    b.Navigation("BtwdMovement");

                    b.Navigation("BtwdTime");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BlindState", b =>
                {
                    b.Navigation("BtwdBlind");

                    b.Navigation("BtwdSunProtection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorActuator", b =>
                {
                    b.Navigation("BtwdActorActuatorTurnAssoc");

                    b.Navigation("BtwdActuatorTurn");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorActuatorTurnAssoc", b =>
                {
                    b.Navigation("BtwdActuatorTurns");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorSensor", b =>
                {
                    b.Navigation("BtwdSensors");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActorType", b =>
                {
                    b.Navigation("BtwdActor");

                    b.Navigation("BtwdActorSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActuatorTurn", b =>
                {
                    b.Navigation("BtwdActorActuatorTurnAssoc");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdActuatorType", b =>
                {
                    b.Navigation("BtwdActor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdBlind", b =>
                {
                    b.Navigation("BtwdEventOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdBlindType", b =>
                {
                    b.Navigation("BtwdBlind");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdDay", b =>
                {
                    b.Navigation("BtwdTimerOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdEventType", b =>
                {
                    b.Navigation("BtwdEventOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdFunction", b =>
                {
                    b.Navigation("BtwdFunctionalGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdFunctionalGroup", b =>
                {
                    b.Navigation("BtwdTimer");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdHouse", b =>
                {
                    b.Navigation("BtwdActorActuators");

                    b.Navigation("BtwdActorSensors");

                    b.Navigation("BtwdAutomationLevels");

                    b.Navigation("BtwdBlinds");

                    b.Navigation("BtwdDays");

                    b.Navigation("BtwdLights");

                    b.Navigation("BtwdMovements");

                    b.Navigation("BtwdPersons");

                    b.Navigation("BtwdRooms");

                    b.Navigation("BtwdSensors");

                    b.Navigation("BtwdSunProtections");

                    b.Navigation("BtwdTimers");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdMovement", b =>
                {
                    b.Navigation("BtwdActuatorTurn");

                    b.Navigation("BtwdTimerOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdPerson", b =>
                {
                    b.Navigation("BtwdEventOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSensor", b =>
                {
                    b.Navigation("BtwdRadarEventOccurrences");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSensorType", b =>
                {
                    b.Navigation("BtwdActorSensor");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdSunProtection", b =>
                {
                    b.Navigation("ParentSunProtection");

                    b.Navigation("Weather");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BtwdTime", b =>
                {
                    b.Navigation("BtwdTimerOccurrences");
                });
#pragma warning restore 612, 618
        }
    }
}
