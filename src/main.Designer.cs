using System;

namespace scout2
{
    partial class main
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        #endregion

        // 실험데이터 이벤트처리
        private void tbMidCnt7_ValueChanged(object sender, EventArgs e)  //Mid_Cnt7
        {
            Comm.SETValue[MID_CNT_SIGNAL7] = (int)this.tbMidCnt7.Value;
        }
        private void tbMidCnt8_ValueChanged(object sender, EventArgs e)   //Mid_Cnt8
        {
            Comm.SETValue[MID_CNT_SIGNAL8] = (int)this.tbMidCnt8.Value;
        }

        private void udCycleStartSignalInterval_ValueChanged(object sender, EventArgs e)
        {
            Comm.SETValue[CYCLE_START_SIG_INTERVAL] = (int)this.udCycleStartSignalInterval.Value;
        }

        private void rbSystemLock1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbSystemLock1.Checked == true)
             {
                Comm.SETValue[LOCK_ENABLE] = 0;
             }
             else
             {
                if(rbSystemLock2.Checked == true)
                {
                    Comm.SETValue[LOCK_ENABLE] = 1;
                }
             }
        }

        private void rbDownCntEnable1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbDownCntEnable1.Checked == true)
             {
                Comm.SETValue[COUNT_DOWN_UP] = 0;
             }
             else
             {
                if(rbDownCntEnable2.Checked == true)
                {
                    Comm.SETValue[COUNT_DOWN_UP] = 1;
                }
             }
        }

        private void nmuAutoModeTimeLimit_ValueChanged(object sender, EventArgs e)
        {
            Comm.SETValue[AUTO_MODE_TIME_SET] = (int)(nmuAutoModeTimeLimit.Value * FASTEN_MIN2);
        }

        private void rbCountBackKey1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbCountBackKey1.Checked == true)
             {
                Comm.SETValue[CNT_BACK_KEY_ENABLE] = 0;
             }
             else
             {
                if(rbCountBackKey2.Checked == true)
                {
                    Comm.SETValue[CNT_BACK_KEY_ENABLE] = 1;
                }
             }
        }

        private void rbSelCycleSensorCheck1_CheckedChanged(object sender, EventArgs e)
        {
             if(rbSelCycleSensorCheck1.Checked == true)
             {
                Comm.SETValue[SEL_CYCLE_START_ERROR] = 0;
             }
             else
             {
                if(rbSelCycleSensorCheck2.Checked == true)
                {
                    Comm.SETValue[SEL_CYCLE_START_ERROR] = 1;
                }
             }

        }


        //******************************************//  
        // 언어선택
        //******************************************//
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 1;
            Save_para();
            english_select_rootin();
        }

         private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 2;
            Save_para();
            french_select_rootin();
        }

        private void koreanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Comm.LanguageSelect = 3;
            Save_para();
            korean_select_rootin();
        }

        public void english_select_rootin()
        {
            this.tsFile.Text = "File";
            this.tsComSetting.Text = "ComSetting";
            this.tsReadAll.Text = "Read All";
            this.tsWriteAll.Text = "Write All";
            this.tsInit.Text = "P Init";
            this.tsHelp.Text = "Help";
            this.tsClose.Text = "Close";
            this.tsParameterSave.Text = "Save..";
            this.tsParameterRead.Text = "Open..";
            this.ts_MegPassword.Text = "Manager Log-in";
            this.languageToolStripMenuItem.Text = "Language";
            this.tabPage1.Text = "Parameter setting";
            this.tabPage2.Text = "Monitoring";
            this.groupBox1.Text = "Count status";
            this.groupBox9.Text = "Cycle Reset key";
            this.groupBox10.Text = "Program Select key";
            this.groupBox11.Text = "IO/BCD Select";
            this.gbCycleStartType.Text = "Cycle START/STOP signal type";
            this.groupBox3.Text = "Time limit";
            this.groupBox12.Text = "Cycle start signal interval required";
            this.groupBox5.Text = "Com port select";
            this.groupBox8.Text = "Judgement Min. time";
            this.groupBox4.Text = "Screw driver input signal";
            this.groupBox6.Text = "HDC Use";
            this.groupBox7.Text = "Fasten Buzzer type";
            this.groupBox2.Text = "Cycle Buzzer type";
            this.groupBox13.Text = "Real time monitoring";
            this.groupBox15.Text = "Command";
            this.groupBox14.Text = "Monitoring data";
            this.label2.Text = "COUNT";
            this.rbCycleResetKey1.Text = "Disable";
            this.rbCycleResetKey2.Text = "Enable";
            this.rbProgramSelectKey1.Text = "Disable";
            this.rbProgramSelectKey2.Text = "Enable";
            this.rbIO_BCD_select1.Text = "Disable";
            this.rbIO_BCD_select2.Text = "Enable";
            this.rbCountSensorType2.Text = "Start(Continuous ON)";
            this.rbCountSensorType3.Text = "Stat(pulse) + Time limit(optional)";
            this.rbCountSensorType4.Text = "Start(pulse) + Finish(pulse)"; 
            this.rbDriverInputSignalType1.Text = "Active High";
            this.rbDriverInputSignalType2.Text = "Active Low";
            this.rbHDCUse1.Text = "Not Use";
            this.rbHDCUse2.Text = "Use";
            this.rbBuzzerType0.Text = "Not Use";
            this.rbBuzzerType1.Text = "OK Only";
            this.rbBuzzerType2.Text = "NG Only";
            this.rbCycleBuzzerType0.Text = "Not Use";
            this.rbCycleBuzzerType1.Text = "OK Only";
            this.rbCycleBuzzerType2.Text = "NG Only";
            this.rbMonitorEnable1.Text = "Disable";
            this.rbMonitorEnable2.Text = "Enable";
            this.btnMotorClear.Text = "Clear";
            this.btnSaveMData.Text = "Save";
            this.lstNumber.Text = "Number";
            this.lstTime.Text = "Time";
            this.lstFastenTime.Text = "Fasten_Time";
            this.lstFastenNumber.Text = "PGM_No";
            this.lstErrorCode.Text = "Error";
            this.lstCountValue.Text = "Count";
            this.lstComplete.Text = "Complete";
            this.label28.Text = "Careful of chattering !!";
            this.rbSystemLock1.Text = "Disable";
            this.rbSystemLock2.Text = "Enable";
            this.rbCountBackKey1.Text = "Disable";
            this.rbCountBackKey2.Text = "Enable";
        }

        public void french_select_rootin()
        {
            this.tsFile.Text = "Fichier";
            this.tsComSetting.Text = "PortCOM";
            this.tsInit.Text = "RAZ";
            this.tsReadAll.Text = "ScoutII->PC";
            this.tsWriteAll.Text = "PC->ScoutII";
            this.tsHelp.Text = "Aide";
            this.tsClose.Text = "Fermer";
            this.tsParameterSave.Text = "Enregistrer";
            this.tsParameterRead.Text = "Ouvrir..";
            this.ts_MegPassword.Text = "Connection manager";
            this.languageToolStripMenuItem.Text = "Language";
            this.tabPage1.Text = "Statut comptage";
            this.tabPage2.Text = "Résultats";
            this.groupBox1.Text = "Statut comptage";
            this.groupBox9.Text = "ToucheCycleRAZ";
            this.groupBox10.Text = "Touche Sélec. Pgrm";
            this.groupBox11.Text = "Sélec. IO/BCD";
            this.gbCycleStartType.Text = "Type signal DEPART/FIN de cycle";
            this.groupBox3.Text = "Limite temps";
            this.groupBox12.Text = "Intervalle min sur départ cycle";
            this.groupBox5.Text = "Sélection port COM";
            this.groupBox8.Text = "Temps Min.Jugement";
            this.groupBox4.Text = "Signal entrée visseuse";
            this.groupBox6.Text = "Utilisation HDC";
            this.groupBox7.Text = "Type buzzer vissage";
            this.groupBox2.Text = "Type buzzer cycle";
            this.groupBox13.Text = "Surveillance temps réel";
            this.groupBox15.Text = "Commande";
            this.groupBox14.Text = "Monitoring data";
            this.label2.Text = "NB VIS";
            this.rbCycleResetKey1.Text = "Désactivé";
            this.rbCycleResetKey2.Text = "Activé";
            this.rbProgramSelectKey1.Text = "Désactivé";
            this.rbProgramSelectKey2.Text = "Activé";
            this.rbIO_BCD_select1.Text = "Désactivé";
            this.rbIO_BCD_select2.Text = "Activé";
            this.rbCountSensorType2.Text = "Départ(marche continuelle)";
            this.rbCountSensorType3.Text = "Départ(impulsion)Limite temps(optionnelle)"; 
            this.rbCountSensorType4.Text = "Départ(impulsion)+Fin(impulsion)"; 
            this.rbDriverInputSignalType1.Text = "Actif haut";
            this.rbDriverInputSignalType2.Text = "Actif bas";
            this.rbHDCUse1.Text = "Non";
            this.rbHDCUse2.Text = "Oui";
            this.rbBuzzerType0.Text = "Sans";
            this.rbBuzzerType1.Text = "OK seulement";
            this.rbBuzzerType2.Text = "NG seulement";
            this.rbCycleBuzzerType0.Text = "Sans";
            this.rbCycleBuzzerType1.Text = "OK seulement";
            this.rbCycleBuzzerType2.Text = "NG seulement";
            this.rbMonitorEnable1.Text = "Désactivé";
            this.rbMonitorEnable2.Text = "Activé";
            this.btnMotorClear.Text = "Effacer";
            this.btnSaveMData.Text = "Sauver";
            this.lstNumber.Text = "Numéro";
            this.lstTime.Text = "Durée";
            this.lstFastenTime.Text = "Temps de vissage";
            this.lstFastenNumber.Text = "Programme de vissage";
            this.lstErrorCode.Text = "Erreur";
            this.lstCountValue.Text = "Courant";
            this.lstComplete.Text = "Effectué";
            this.label28.Text = "Attention aux parasites!!";
            this.rbSystemLock1.Text = "Désactivé";
            this.rbSystemLock2.Text = "Activé";
            this.rbCountBackKey1.Text = "Désactivé";
            this.rbCountBackKey2.Text = "Activé";  
        }

        public void korean_select_rootin()
        {
            this.tsFile.Text = "파일";
            this.tsComSetting.Text = "컴포트셋팅";
            this.tsReadAll.Text = "모두읽기";
            this.tsInit.Text = "P초기화";
            this.tsWriteAll.Text = "모두저장";
            this.tsHelp.Text = "도움말";
            this.tsClose.Text = "나가기";
            this.tsParameterSave.Text = "저장..";
            this.tsParameterRead.Text = "열기..";
            this.ts_MegPassword.Text = "Manager Log-in";
            this.languageToolStripMenuItem.Text = "언어선택";
            this.tabPage1.Text = "파라메타 설정";
            this.tabPage2.Text = "모니터링";
            this.groupBox1.Text = "카운트 프로그램 현황";
            this.groupBox9.Text = "싸이클 리셋키";
            this.groupBox10.Text = "프로그램 선택키";
            this.groupBox11.Text = "IO/BCD 선택";
            this.gbCycleStartType.Text = "싸이클 START/STOP 신호 타입";
            this.groupBox3.Text = "시간 설정";
            this.groupBox12.Text = "Cycle start 입력신호지연시간";
            this.groupBox5.Text = "Com 포트선택";
            this.groupBox8.Text = "판단최소시간";
            this.groupBox4.Text = "드라이버입력신호";
            this.groupBox6.Text = "HDC Use";
            this.groupBox7.Text = "조임부져타입";
            this.groupBox2.Text = "싸이클부져타입";
            this.groupBox13.Text = "실시간모니터링";
            this.groupBox15.Text = "명 령";
            this.groupBox14.Text = "모니터링 데이타";
            this.label2.Text = "카운트";
            this.rbCycleResetKey1.Text = "사용안함";
            this.rbCycleResetKey2.Text = "사 용";
            this.rbProgramSelectKey1.Text = "사용안함";
            this.rbProgramSelectKey2.Text = "사 용";
            this.rbIO_BCD_select1.Text = "사용안함";
            this.rbIO_BCD_select2.Text = "사 용";
            this.rbCountSensorType2.Text = "Start(Continuous ON)";
            this.rbCountSensorType3.Text = "Stat(pulse) + Time limit(optional)";
            this.rbCountSensorType4.Text = "Start(pulse) + Finish(pulse)"; 
            this.rbDriverInputSignalType1.Text = "Active High";
            this.rbDriverInputSignalType2.Text = "Active Low";
            this.rbHDCUse1.Text = "사용안함";
            this.rbHDCUse2.Text = "사 용";
            this.rbBuzzerType0.Text = "사용안함";
            this.rbBuzzerType1.Text = "OK Only";
            this.rbBuzzerType2.Text = "NG Only";
            this.rbCycleBuzzerType0.Text = "사용안함";
            this.rbCycleBuzzerType1.Text = "OK Only";
            this.rbCycleBuzzerType2.Text = "NG Only";
            this.rbMonitorEnable1.Text = "사용안함";
            this.rbMonitorEnable2.Text = "사 용";
            this.btnMotorClear.Text = "삭제";
            this.btnSaveMData.Text = "저장";
            this.lstNumber.Text = "Number";
            this.lstTime.Text = "Time";
            this.lstFastenTime.Text = "Fasten_Time";
            this.lstFastenNumber.Text = "PGM_No";
            this.lstErrorCode.Text = "에러";
            this.lstCountValue.Text = "카운트";
            this.lstComplete.Text = "완료";
            this.label28.Text = "채터링에 주의 할 것 !!";
            this.rbSystemLock1.Text = "사용안함";
            this.rbSystemLock2.Text = "사 용";
            this.rbCountBackKey1.Text = "사용안함";
            this.rbCountBackKey2.Text = "사 용";  
        }
    }
}
