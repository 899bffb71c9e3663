namespace FM12XXConfigurator.Common {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
    public partial class Profile : global::System.Data.DataSet, Jalterex.Configurator.Mapping.IProfile {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitClass() {
			this.DataSetName = "Profile";
			this.Prefix = "";
			this.Namespace = "http://vendor.example/GpsConfigurator/Profile";
			this.Locale = new global::System.Globalization.CultureInfo("");
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableProfile = new ProfileDataTable();
			base.Tables.Add(this.tableProfile);
			this.tableSystem = new SystemDataTable();
			base.Tables.Add(this.tableSystem);
			this.tableGeofencing = new GeofencingDataTable();
			base.Tables.Add(this.tableGeofencing);
			this.tableFrame = new FrameDataTable();
			base.Tables.Add(this.tableFrame);
			this.tableGPRS = new GPRSDataTable();
			base.Tables.Add(this.tableGPRS);
			this.tableSms = new SmsDataTable();
			base.Tables.Add(this.tableSms);
			this.tableIO = new IODataTable();
			base.Tables.Add(this.tableIO);
			this.tableRecord = new RecordDataTable();
			base.Tables.Add(this.tableRecord);
			this.tableScenarios = new ScenariosDataTable();
			base.Tables.Add(this.tableScenarios);
			this.tableTrip = new TripDataTable();
			base.Tables.Add(this.tableTrip);
			this.tableIButtonList = new IButtonListDataTable();
			base.Tables.Add(this.tableIButtonList);
			this.tableSecurnum = new SecurnumDataTable();
			base.Tables.Add(this.tableSecurnum);
			this.tableAutoGeofencing = new AutoGeofencingDataTable();
			base.Tables.Add(this.tableAutoGeofencing);
			this.tableOperatorTimeStep = new OperatorTimeStepDataTable();
			base.Tables.Add(this.tableOperatorTimeStep);
			this.tableOperatorsList = new OperatorsListDataTable();
			base.Tables.Add(this.tableOperatorsList);
			this.tableSSMSWTime = new SSMSWTimeDataTable();
			base.Tables.Add(this.tableSSMSWTime);
			this.tablesModes = new sModesDataTable();
			base.Tables.Add(this.tablesModes);
			this.tableHomeOperator = new HomeOperatorDataTable();
			base.Tables.Add(this.tableHomeOperator);
			this.tableGsm = new GsmDataTable();
			base.Tables.Add(this.tableGsm);
			this.tableEventnum = new EventnumDataTable();
			base.Tables.Add(this.tableEventnum);
			this.tableSmsEvent = new SmsEventDataTable();
			base.Tables.Add(this.tableSmsEvent);
			this.tableSMSEventCurNum = new SMSEventCurNumDataTable();
			base.Tables.Add(this.tableSMSEventCurNum);
			this.tableSleepTMO = new SleepTMODataTable();
			base.Tables.Add(this.tableSleepTMO);
			this.tableDismissTS = new DismissTSDataTable();
			base.Tables.Add(this.tableDismissTS);
			this.tableLiPoScenario = new LiPoScenarioDataTable();
			base.Tables.Add(this.tableLiPoScenario);
			this.tableGnss = new GnssDataTable();
			base.Tables.Add(this.tableGnss);
			global::System.Data.ForeignKeyConstraint fkc;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sys", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSystem.ProfileIdColumn});
			this.tableSystem.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableGeofencing.ProfileIdColumn});
			this.tableGeofencing.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Geofencing_Frame", new global::System.Data.DataColumn[] {
							this.tableGeofencing.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableFrame.ProfileIdColumn});
			this.tableFrame.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableGPRS.ProfileIdColumn});
			this.tableGPRS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sms", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSms.ProfileIdColumn});
			this.tableSms.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IO", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableIO.ProfileIdColumn});
			this.tableIO.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Records", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableRecord.ProfileIdColumn});
			this.tableRecord.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableScenarios.ProfileIdColumn});
			this.tableScenarios.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Trip", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableTrip.ProfileIdColumn});
			this.tableTrip.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IButton", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableIButtonList.ProfileIdColumn});
			this.tableIButtonList.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSecurnum.ProfileIdColumn});
			this.tableSecurnum.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_HomeOperator_Operators", new global::System.Data.DataColumn[] {
							this.tableHomeOperator.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableOperatorTimeStep.ProfileIdColumn});
			this.tableOperatorTimeStep.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_HomeOperator_OperatorsList", new global::System.Data.DataColumn[] {
							this.tableHomeOperator.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableOperatorsList.ProfileIdColumn});
			this.tableOperatorsList.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_SmsWTime", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSSMSWTime.ProfileIdColumn});
			this.tableSSMSWTime.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_sModes", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tablesModes.ProfileIdColumn});
			this.tablesModes.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_HomeOperator", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableHomeOperator.ProfileIdColumn});
			this.tableHomeOperator.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gsm", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableGsm.ProfileIdColumn});
			this.tableGsm.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Evennum", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableEventnum.ProfileIdColumn});
			this.tableEventnum.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_SmsEvent", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSmsEvent.ProfileIdColumn});
			this.tableSmsEvent.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_SleepTMO", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableSleepTMO.ProfileIdColumn});
			this.tableSleepTMO.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_DismissTS", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableDismissTS.ProfileIdColumn});
			this.tableDismissTS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_LiPoScenario", new global::System.Data.DataColumn[] {
							this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
							this.tableLiPoScenario.ProfileIdColumn});
			this.tableLiPoScenario.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.None;
			this.relationFK_Profile_System = new global::System.Data.DataRelation("FK_Profile_System", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSystem.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_System);
			this.relationFK_Profile_Geofence = new global::System.Data.DataRelation("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableGeofencing.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Geofence);
			this.relationFK_Profile_Gprs = new global::System.Data.DataRelation("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableGPRS.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Gprs);
			this.relationFK_Profile_Sms = new global::System.Data.DataRelation("FK_Profile_Sms", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSms.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Sms);
			this.relationFK_Profile_IO = new global::System.Data.DataRelation("FK_Profile_IO", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableIO.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_IO);
			this.relationFK_Profile_Records = new global::System.Data.DataRelation("FK_Profile_Records", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableRecord.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Records);
			this.relationFK_Profile_Scenarios = new global::System.Data.DataRelation("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableScenarios.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Scenarios);
			this.relationFK_Profile_Trip = new global::System.Data.DataRelation("FK_Profile_Trip", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableTrip.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Trip);
			this.relationFK_Profile_IButton = new global::System.Data.DataRelation("FK_Profile_IButton", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableIButtonList.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_IButton);
			this.relationFK_Profile_Securnum = new global::System.Data.DataRelation("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSecurnum.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Securnum);
			this.relationFK_HomeOperator_Operators = new global::System.Data.DataRelation("FK_HomeOperator_Operators", new global::System.Data.DataColumn[] {
						this.tableHomeOperator.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableOperatorTimeStep.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_HomeOperator_Operators);
			this.relationFK_HomeOperator_OperatorsList = new global::System.Data.DataRelation("FK_HomeOperator_OperatorsList", new global::System.Data.DataColumn[] {
						this.tableHomeOperator.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableOperatorsList.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_HomeOperator_OperatorsList);
			this.relationFK_Profile_SmsWTime = new global::System.Data.DataRelation("FK_Profile_SmsWTime", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSSMSWTime.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_SmsWTime);
			this.relationFK_Profile_sModes = new global::System.Data.DataRelation("FK_Profile_sModes", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tablesModes.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_sModes);
			this.relationFK_Profile_HomeOperator = new global::System.Data.DataRelation("FK_Profile_HomeOperator", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableHomeOperator.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_HomeOperator);
			this.relationFK_Profile_Gsm = new global::System.Data.DataRelation("FK_Profile_Gsm", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableGsm.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Gsm);
			this.relationFK_Profile_Evennum = new global::System.Data.DataRelation("FK_Profile_Evennum", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableEventnum.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_Evennum);
			this.relationFK_Profile_SmsEvent = new global::System.Data.DataRelation("FK_Profile_SmsEvent", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSmsEvent.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_SmsEvent);
			this.relationFK_Profile_SleepTMO = new global::System.Data.DataRelation("FK_Profile_SleepTMO", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableSleepTMO.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_SleepTMO);
			this.relationFK_Profile_DismissTS = new global::System.Data.DataRelation("FK_Profile_DismissTS", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableDismissTS.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_DismissTS);
			this.relationFK_Profile_LiPoScenario = new global::System.Data.DataRelation("FK_Profile_LiPoScenario", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableLiPoScenario.ProfileIdColumn}, false);
			base.Relations.Add(this.relationFK_Profile_LiPoScenario);
			this.relationProfile_AutoGeofence = new global::System.Data.DataRelation("Profile_AutoGeofence", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableAutoGeofencing.ProfileIdColumn}, false);
			base.Relations.Add(this.relationProfile_AutoGeofence);
			this.relationProfile_Gnss = new global::System.Data.DataRelation("Profile_Gnss", new global::System.Data.DataColumn[] {
						this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
						this.tableGnss.ProfileIdColumn}, false);
			base.Relations.Add(this.relationProfile_Gnss);
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerialize_Profile() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeSystem() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeGeofencing() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeFrame() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeGPRS() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeSms() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeIO() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeRecord() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeScenarios() {
			return false;
		}
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private bool ShouldSerializeTrip() {
			return false;
		}
    }
}

#pragma warning restore 1591
