/*
 * Reads and writes the group memberships and scene levels of DALI control gear through WriteToDali
 * and WriteToDali_ReturnResponse, keeping sixteen group checkboxes, sixteen scene checkbox/scroll
 * bar/text box sets and the groupNumflag and senceNumflag arrays in step with what was read or
 * edited. Group work always targets the short address in addAddr. Scene reads use the short
 * address in numericUpDown1, while scene writes go to that address, to broadcast or to the group
 * picked in GroupSence, depending on senceChoice, which three mode checkboxes set. Both save
 * handlers first send command 0x91 to a short address and go on only when the result code is 2,
 * then send frames for all sixteen groups or scenes with a 25 ms pause after each frame. Scene
 * levels are shown as percentages of 0xFE, which the code treats as full level.
 */
using System;
using System.Windows.Forms;

namespace GenericHid
{
    public partial class DaliForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the two group-membership queries, 0xC0 and 0xC1, to the short address in addAddr
        /// and decodes each reply byte into eight checkboxes and eight groupNumflag entries: the
        /// first covers groups 0–7, the second groups 8–15. The address byte is the short address
        /// shifted left with bit 0 set, so address 5 gives 0x0B. Both queries are always sent,
        /// whatever the first one returned.
        /// </summary>
        private void read_Click(object sender, System.EventArgs e)
        {
            byte getData=0;
            byte getResult=0;

            // 0xC0 asks for membership in groups 0–7. Going by how the branches below report them,
            // getResult 2 means a reply byte is in getData, 1 means no answer and 3 means an
            // error.
            WriteToDali_ReturnResponse((byte)(((byte)addAddr.Value<<1)|0x01), 0XC0,out getData,out getResult);
            if(2==getResult)
            {
                // Shows the raw reply with an upper-case 0X prefix and lower-case hex digits, e.g.
                // reply 0xA5 shows as 0Xa5.
                textG0To7.Text=string.Format("0X{0:x2}",getData);

                // Bit i of the reply stands for group i. For reply 0x05, bits 0 and 2 are set, so
                // group0 and group2 end checked and the other six unchecked. Every bit is written
                // both ways, so ticks left from an earlier read are cleared.
                for(byte i=0;i<8;i++)
                {
                    // Shifts bit i down to bit 0 and masks it with BIT0 to test it on its own.
                    if(0x01==((getData>>i)&BIT0))
                    {
                        // groupNumflag[i] mirrors the checkbox for group i, so the array and the
                        // form agree after every read.
                        groupNumflag[i]=true;
                        switch(i)
                        {
                            case 0:group0.Checked=true;break;
                            case 1:group1.Checked=true;break;
                            case 2:group2.Checked=true;break;
                            case 3:group3.Checked=true;break;
                            case 4:group4.Checked=true;break;
                            case 5:group5.Checked=true;break;
                            case 6:group6.Checked=true;break;
                            case 7:group7.Checked=true;break;
                        }
                    }
                    else
                    {
                        groupNumflag[i]=false;
                        switch(i)
                        {
                            case 0:group0.Checked=false;break;
                            case 1:group1.Checked=false;break;
                            case 2:group2.Checked=false;break;
                            case 3:group3.Checked=false;break;
                            case 4:group4.Checked=false;break;
                            case 5:group5.Checked=false;break;
                            case 6:group6.Checked=false;break;
                            case 7:group7.Checked=false;break;
                        }
                    }
                }
            }
            else if(1==getResult)
            {
                // With no reply, the first eight boxes and flags are cleared rather than left over
                // from an earlier read. Unlike the second query, no message box is raised here.
                textG0To7.Text="no answer";

                group0.Checked=false;groupNumflag[0]=false;
                group1.Checked=false;groupNumflag[1]=false;
                group2.Checked=false;groupNumflag[2]=false;
                group3.Checked=false;groupNumflag[3]=false;
                group4.Checked=false;groupNumflag[4]=false;
                group5.Checked=false;groupNumflag[5]=false;
                group6.Checked=false;groupNumflag[6]=false;
                group7.Checked=false;groupNumflag[7]=false;
            }
            else if(3==getResult)
            {
                // An error result clears groups 0–7 the same way, again without a message.
                textG0To7.Text="error";
                
                group0.Checked=false;groupNumflag[0]=false;
                group1.Checked=false;groupNumflag[1]=false;
                group2.Checked=false;groupNumflag[2]=false;
                group3.Checked=false;groupNumflag[3]=false;
                group4.Checked=false;groupNumflag[4]=false;
                group5.Checked=false;groupNumflag[5]=false;
                group6.Checked=false;groupNumflag[6]=false;
                group7.Checked=false;groupNumflag[7]=false;
             }

            // 0xC1 asks for groups 8–15 in the same format. Only this second result decides the
            // message boxes and the final else below.
            WriteToDali_ReturnResponse((byte)(((byte)addAddr.Value<<1)|0x01), 0XC1,out getData,out getResult);
            if(2==getResult)
            {
                textG8To15.Text=string.Format("0X{0:x2}",getData);

                for(byte i=0;i<8;i++)
                {
                    if(0x01==((getData>>i)&BIT0))
                    {
                        // Index i+8 keeps groupNumflag aligned with the group number, so bit 3 of
                        // this reply sets groupNumflag[11] and group11.
                        groupNumflag[(byte)(i+8)]=true;
                        switch(i)
                        {
                            case 0:group8.Checked=true;break;
                            case 1:group9.Checked=true;break;
                            case 2:group10.Checked=true;break;
                            case 3:group11.Checked=true;break;
                            case 4:group12.Checked=true;break;
                            case 5:group13.Checked=true;break;
                            case 6:group14.Checked=true;break;
                            case 7:group15.Checked=true;break;
                        }
                    }
                    else
                    {
                        groupNumflag[(byte)(i+8)]=false;
                        switch(i)
                        {
                            case 0:group8.Checked=false;break;
                            case 1:group9.Checked=false;break;
                            case 2:group10.Checked=false;break;
                            case 3:group11.Checked=false;break;
                            case 4:group12.Checked=false;break;
                            case 5:group13.Checked=false;break;
                            case 6:group14.Checked=false;break;
                            case 7:group15.Checked=false;break;
                        }
                    }
                }
            }
            else if(1==getResult)
            {
                // No reply clears groups 8–15 and warns the user to check the device power.
                textG8To15.Text="no answer";

                group8.Checked=false;groupNumflag[8]=false;
                group9.Checked=false;groupNumflag[9]=false;
                group10.Checked=false;groupNumflag[10]=false;
                group11.Checked=false;groupNumflag[11]=false;
                group12.Checked=false;groupNumflag[12]=false;
                group13.Checked=false;groupNumflag[13]=false;
                group14.Checked=false;groupNumflag[14]=false;
                group15.Checked=false;groupNumflag[15]=false;

                MessageBox.Show("No answer,please check the device power");
            }
            else if(3==getResult)
            {
                // An error result clears groups 8–15 and reports a possible master fault.
                textG8To15.Text="error";
                
                group8.Checked=false;groupNumflag[8]=false;
                group9.Checked=false;groupNumflag[9]=false;
                group10.Checked=false;groupNumflag[10]=false;
                group11.Checked=false;groupNumflag[11]=false;
                group12.Checked=false;groupNumflag[12]=false;
                group13.Checked=false;groupNumflag[13]=false;
                group14.Checked=false;groupNumflag[14]=false;
                group15.Checked=false;groupNumflag[15]=false;

                MessageBox.Show("Occured something error,maybe the master is broken!");
            }
            else
            {
                // Any other result code blanks both hex text boxes, including the one filled by
                // the first query, and leaves every checkbox as it was.
                textG0To7.Text="";
                textG8To15.Text="";
                
                MessageBox.Show("Wrong operation,maybe master is removed!");
            }
        }

        /// <summary>
        /// Writes the sixteen group checkboxes to the gear at addAddr. Each checked group gets an
        /// add-to-group command (0x60 plus group number) and each unchecked one gets a
        /// remove-from-group command (0x70 plus group number), so every group is set one way or the
        /// other rather than only the ticked ones being added.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            byte i;
            byte getResult;
            byte getData;

          
            // 0x91 (QUERY BALLAST in DALI) serves as a presence check. Any result other than 2
            // skips every write and shows the failure message.
            WriteToDali_ReturnResponse((byte)(((byte)addAddr.Value<<1)|0x01),0x91,out getData,out getResult);
            if(2==getResult)
            {
              // The loop counter picks the case, and the command byte is 0x60|i or 0x70|i. For
              // example, group 10 checked sends 0x6A and unchecked sends 0x7A.
              for(i=0;i<0X10;i++)
              {
                  switch(i)
                  {
                     case 0x00:
                          if(group0.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X60);
                              // Each frame is followed by a 25 ms pause before the next one.
                              // Sixteen frames therefore hold the UI thread for at least 400 ms.
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              // Unchecked groups get the remove command, so saving with every box
                              // clear takes the gear out of all sixteen groups.
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X70);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x01:
                          if(group1.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X61);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X71);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x02:
                          if(group2.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X62);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X72);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x03:
                          if(group3.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X63);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X73);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x04:
                          if(group4.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X64);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X74);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x05:
                          if(group5.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X65);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X75);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;
                      case 0x06:
                          if(group6.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X66);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X76);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x07:
                          if(group7.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X67);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X77);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x08:
                          if(group8.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X68);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X78);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x09:
                          if(group9.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X69);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X79);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          break;	
                      case 0x0A:
                          if(group10.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6A);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7A);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x0B:
                          if(group11.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6B);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7B);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x0C:
                          if(group12.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6C);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7C);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x0D:
                          if(group13.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6D);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7D);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x0E:
                          if(group14.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6E);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7E);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                      case 0x0F:
                          if(group15.Checked==true)
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X6F);
                              System.Threading.Thread.Sleep(25);			   
                          }	
                          else
                          {
                              WriteToDali((byte)(((byte)addAddr.Value<<1)|0x01),0X7F);
                              System.Threading.Thread.Sleep(25);			   
                          }
                          break;	
                     // Not reached, because i only runs from 0 to 15.
                     default:
                         break;
                  }
               }
                // No result of the individual writes is checked, so this message shows only that
                // the presence query was answered.
                MessageBox.Show("Save successfully!");
            }
           else
               MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
        }

        /// <summary>
        /// Clears every group checkbox and flag whenever the short address changes, so memberships
        /// read for the previous address are no longer shown. A Save before a fresh read would
        /// therefore remove the new address from all sixteen groups.
        /// </summary>
        private void addAddr_ValueChanged(object sender, System.EventArgs e)
        {
            group0.Checked=false;groupNumflag[0]=false;
            group1.Checked=false;groupNumflag[1]=false;
            group2.Checked=false;groupNumflag[2]=false;
            group3.Checked=false;groupNumflag[3]=false;
            group4.Checked=false;groupNumflag[4]=false;
            group5.Checked=false;groupNumflag[5]=false;
            group6.Checked=false;groupNumflag[6]=false;
            group7.Checked=false;groupNumflag[7]=false;
            group8.Checked=false;groupNumflag[8]=false;
            group9.Checked=false;groupNumflag[9]=false;
            group10.Checked=false;groupNumflag[10]=false;
            group11.Checked=false;groupNumflag[11]=false;
            group12.Checked=false;groupNumflag[12]=false;
            group13.Checked=false;groupNumflag[13]=false;
            group14.Checked=false;groupNumflag[14]=false;
            group15.Checked=false;groupNumflag[15]=false;
        }


        /// <summary>
        /// Three checkboxes act as a mutually exclusive mode switch held in senceChoice: 1 for a
        /// single short address taken from numericUpDown1, 2 for broadcast and 3 for a group taken
        /// from GroupSence. Checking this one unchecks the other two, enables the address picker
        /// and the read button, and disables the group list.
        /// </summary>
        private void indSence_CheckedChanged(object sender, System.EventArgs e)
        {
            if(indSence.Checked==true)
            {
               // Unchecking another box raises that box's own CheckedChanged handler, but the
               // handler sees indSence already checked and so does not zero senceChoice.
               broaChoice.Checked=false;
               GroupChoice.Checked=false;
               GroupSence.Enabled=false;
               numericUpDown1.Enabled=true;
               SenceRead.Enabled=true;
               senceChoice=1;
            }
            else
            {
                // Unchecking leaves senceChoice alone unless all three boxes are now clear. In
                // that case, 0 makes the save and read handlers refuse to act.
                if(broaChoice.Checked==false&&GroupChoice.Checked==false)
                    senceChoice=0;
            }
        }

        /// <summary>
        /// Broadcast mode disables both address pickers and the read button, because scene writes
        /// go to address byte 0xFF and reads are refused in this mode.
        /// </summary>
        private void broaChoice_CheckedChanged(object sender, System.EventArgs e)
        {
            if(broaChoice.Checked==true)
            {
                indSence.Checked=false;
                GroupChoice.Checked=false;
                GroupSence.Enabled=false;
                numericUpDown1.Enabled=false;
                SenceRead.Enabled=false;
                senceChoice=2;
            }
            else
            {
                if(indSence.Checked==false&&GroupChoice.Checked==false)
                    senceChoice=0;                
            }
        }

        /// <summary>
        /// Group mode enables only GroupSence, whose SelectedIndex becomes the group number for
        /// scene writes; reading stays disabled.
        /// </summary>
        private void GroupChoice_CheckedChanged(object sender, System.EventArgs e)
        {
            if(GroupChoice.Checked==true)
            {
                broaChoice.Checked=false;
                indSence.Checked=false;
                numericUpDown1.Enabled=false;
                GroupSence.Enabled=true;
                SenceRead.Enabled=false;
                senceChoice=3;
            }
            else
            {
                if(indSence.Checked==false&&broaChoice.Checked==false)
                   senceChoice=0; 
            }
        }

        /// <summary>
        /// Sends one scene's setting to the target chosen by senceChoice. A checked scene loads the
        /// scroll bar level into DTR with the 0xA3 frame and then sends store-DTR-as-scene
        /// (0x40|senceNum). An unchecked scene sends remove-from-scene (0x50|senceNum) with no DTR
        /// frame. When senceChoice is 0, nothing is sent.
        /// </summary>
        private void addOrRemoveOneSence(CheckBox senceCheck,HScrollBar scrollbar,byte senceNum)
        {
            if(senceCheck.Checked==true)//set scene senceNum
            {
                // The DTR load has to come before the store command, because the store takes its
                // level from DTR; the pause separates the two frames.
                WriteToDali(0xA3,(byte)scrollbar.Value);/*dtr0*/
                System.Threading.Thread.Sleep(25);
                   if(1==senceChoice)
                   {
                       // For example, short address 10 and scene 3 send address byte 0x15 with
                       // command 0x43.
                       WriteToDali((byte)(((byte)numericUpDown1.Value<<1)|0x01),(byte)(0X40|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
                   else if(2==senceChoice)
                   {
                       // Address byte 0xFF reaches every device on the bus.
                       WriteToDali(0XFF,(byte)(0X40|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
                   else if(3==senceChoice)
                   {
                       // The group address byte is 0x80 | (group << 1) | 1, so SelectedIndex 5
                       // gives 0x8B.
                       WriteToDali((byte)(0X80|(GroupSence.SelectedIndex<<1|0x01)),(byte)(0X40|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
            }
            else //remove scene senceNum
            {
                   if(1==senceChoice)
                   {
                       // Removal needs no level, so the scroll bar is ignored; scene 3 sends 0x53.
                       WriteToDali((byte)(((byte)numericUpDown1.Value<<1)|0x01),(byte)(0X50|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
                   else if(2==senceChoice)
                   {
                       WriteToDali(0XFF,(byte)(0X50|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
                   else if(3==senceChoice)
                   {
                       WriteToDali((byte)(0X80|(GroupSence.SelectedIndex<<1|0x01)),(byte)(0X50|senceNum));
                       System.Threading.Thread.Sleep(25);
                   }
            }
        }

        /// <summary>
        /// Writes all sixteen scene checkboxes and levels through addOrRemoveOneSence, but only
        /// once a mode is chosen and the presence check passes.
        /// </summary>
        private void SenceSave_Click(object sender, System.EventArgs e)
        {
            byte i;
            byte getResult;
            byte getData;

            if(0==senceChoice)
            {
                MessageBox.Show("Please choose an Address choice!");
            }
            else
            {
                // The presence check always goes to the short address in numericUpDown1, even in
                // broadcast or group mode. That control must hold an address that answers before
                // any save happens.
                WriteToDali_ReturnResponse((byte)(((byte)numericUpDown1.Value<<1)|0x01),0x91,out getData,out getResult);
                if(2==getResult)
                {
                  // Scene i pairs with Sence i and hScrollBar i+1, e.g. scene 0 uses Sence0 and
                  // hScrollBar1, and scene 15 uses Sence15 and hScrollBar16.
                  for(i=0;i<0X10;i++)
                  {
                      switch(i)
                      {
                         case 0x00:
                             addOrRemoveOneSence(Sence0,hScrollBar1,0);
                             break;
                         case 0x01:
                             addOrRemoveOneSence(Sence1,hScrollBar2,1);
                             break;
                         case 0x02:
                             addOrRemoveOneSence(Sence2,hScrollBar3,2);
                             break;
                         case 0x03:
                             addOrRemoveOneSence(Sence3,hScrollBar4,3);
                             break;
                         case 0x04:
                             addOrRemoveOneSence(Sence4,hScrollBar5,4);
                             break;
                         case 0x05:
                             addOrRemoveOneSence(Sence5,hScrollBar6,5);
                             break;
                         case 0x06:
                             addOrRemoveOneSence(Sence6,hScrollBar7,6);
                             break;	
                         case 0x07:
                             addOrRemoveOneSence(Sence7,hScrollBar8,7);
                             break;	
                         case 0x08:
                             addOrRemoveOneSence(Sence8,hScrollBar9,8);
                             break;	
                         case 0x09:
                             addOrRemoveOneSence(Sence9,hScrollBar10,9);
                             break;	
                         case 0x0A:
                             addOrRemoveOneSence(Sence10,hScrollBar11,10);
                             break;	
                         case 0x0B:
                             addOrRemoveOneSence(Sence11,hScrollBar12,11);
                             break;	
                         case 0x0C:
                             addOrRemoveOneSence(Sence12,hScrollBar13,12);
                             break;	
                         case 0x0D:
                             addOrRemoveOneSence(Sence13,hScrollBar14,13);
                             break;	
                         case 0x0E:
                             addOrRemoveOneSence(Sence14,hScrollBar15,14);
                             break;	
                         case 0x0F:
                             addOrRemoveOneSence(Sence15,hScrollBar16,15);
                             break;	
                         default:
                             break;
                      }
                   }
                    // Shown once the loop ends; nothing returned by the scene writes is examined.
                    MessageBox.Show("Save successfully!");
                }
               else
                   MessageBox.Show("Save failing,don't exist this short address,or DALI Master is removed!");
            }
        }

        /// <summary>
        /// Reads one scene level from the gear at numericUpDown1 with 0xB0|senceNum and mirrors it
        /// into that scene's checkbox, flag, scroll bar and percent text. A reply of 0xFF is shown
        /// as OFF, and any failed query is shown the same way.
        /// </summary>
        private void querySceneValue(CheckBox senceBox,byte senceNum,HScrollBar scrollbar,TextBox lightPercent)
        {
            byte getData,getResult;
            
            WriteToDali_ReturnResponse((byte)(((byte)numericUpDown1.Value<<1)|0x01),(byte)(0xB0|senceNum),out getData,out getResult);
            if(2==getResult)
            {
                // 0xFF is the DALI mask value, meaning the gear holds no level for this scene.
                if(0XFF==getData)
                {
                    senceBox.Checked=false;senceNumflag[senceNum]=false;
                    // Update forces an immediate repaint, because the UI thread stays busy through
                    // all sixteen queries and would otherwise redraw only after they finish.
                    scrollbar.Enabled=false;scrollbar.Update();
                    lightPercent.Text="OFF";lightPercent.Update();
                }
                else
                {
                    // Checked is set before Value. If senceAddOrRemove runs on the checkbox change
                    // and moves the bar to 0xFE, the level read here replaces it.
                    senceBox.Checked=true;senceNumflag[senceNum]=true;
                    scrollbar.Enabled=true;scrollbar.Value=getData;scrollbar.Update();
                    // The percent is level*100/254 with integer division: 127 gives 50%, 254 gives
                    // 100% and 1 gives 0%.
                    lightPercent.Text=string.Format("{0:d}%",(byte)((scrollbar.Value*100)/0XFE));lightPercent.Update();
                }
            }
            else
            {
                senceBox.Checked=false;senceNumflag[senceNum]=false;
                scrollbar.Enabled=false;scrollbar.Update();
                lightPercent.Text="OFF";lightPercent.Update();                
            }
        }
        /// <summary>
        /// Refreshes all sixteen scene controls from one ballast. This works only in individual
        /// mode, since a query sent to broadcast or a group could draw answers from several devices
        /// at once.
        /// </summary>
        private void SenceRead_Click(object sender, System.EventArgs e)
        {
            noAnswerFg=false;
            byte getData,getResult;
        
            if(0==senceChoice)
            {
                MessageBox.Show("Please select an addressed ballast");
            }
            else if(2==senceChoice||3==senceChoice)
            {
                MessageBox.Show("Only Ballast choice is valid,Broadcast or Group will recover the response message!");
            }
            else if(1==senceChoice)
            {
                // Confirms the ballast answers before issuing the sixteen scene queries. The
                // result codes are reported with the same messages as the group read.
                WriteToDali_ReturnResponse((byte)(((byte)numericUpDown1.Value<<1)|0x01),0x91,out getData,out getResult);
                if(2==getResult)
                {
                    // Each call is one query that waits for its reply, so the full refresh costs
                    // sixteen round trips on the UI thread.
                    querySceneValue(Sence0,0,hScrollBar1,textBox1);
                    querySceneValue(Sence1,1,hScrollBar2,textBox2);
                    querySceneValue(Sence2,2,hScrollBar3,textBox3);
                    querySceneValue(Sence3,3,hScrollBar4,textBox4);
                    querySceneValue(Sence4,4,hScrollBar5,textBox5);
                    querySceneValue(Sence5,5,hScrollBar6,textBox6);
                    querySceneValue(Sence6,6,hScrollBar7,textBox7);
                    querySceneValue(Sence7,7,hScrollBar8,textBox8);
                    querySceneValue(Sence8,8,hScrollBar9,textBox9);
                    querySceneValue(Sence9,9,hScrollBar10,textBox10);
                    querySceneValue(Sence10,10,hScrollBar11,textBox11);
                    querySceneValue(Sence11,11,hScrollBar12,textBox12);
                    querySceneValue(Sence12,12,hScrollBar13,textBox13);
                    querySceneValue(Sence13,13,hScrollBar14,textBox14);
                    querySceneValue(Sence14,14,hScrollBar15,textBox15);
                    querySceneValue(Sence15,15,hScrollBar16,textBox16);
                }
               else if(1==getResult)
                   MessageBox.Show("No answer,please check the device power!");
               else if(3==getResult)
                   MessageBox.Show("Occured something error,maybe the master is broken!");
               else
                   MessageBox.Show("Wrong operation,maybe master is removed!");
            }
        }

        /// <summary>
        /// Reacts to a scene checkbox on the form only; nothing reaches the bus until
        /// SenceSave_Click runs. Checking enables the bar and resets it to 0xFE (100%), discarding
        /// any level shown before. Unchecking disables the bar and shows OFF but keeps its value.
        /// </summary>
        private void senceAddOrRemove(CheckBox senceBox,byte senceNum,HScrollBar scrollbar,TextBox lightPercent)
        {
            if(senceBox.Checked==true)//set scene senceNum
            {
                senceNumflag[senceNum]=true;
                // 0xFE is the level treated as full here, so a newly ticked scene defaults to
                // 100%.
                scrollbar.Enabled=true;scrollbar.Value=0xFE;
                lightPercent.Text=string.Format("{0:d}%",(byte)((scrollbar.Value*100)/0XFE));
            }
            else //remove scene senceNum
            {
                senceNumflag[senceNum]=false;
                scrollbar.Enabled=false;
                lightPercent.Text="OFF";

            }
        }
        /// <summary>
        /// The sixteen handlers below route scene N to hScrollBar N+1 and textBox N+1. This offset
        /// must match the pairing used in SenceSave_Click and SenceRead_Click.
        /// </summary>
        private void Sence0_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence0,0,hScrollBar1,textBox1);
        }

        private void Sence1_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence1,1,hScrollBar2,textBox2);
        }

        private void Sence2_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence2,2,hScrollBar3,textBox3);
        }

        private void Sence3_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence3,3,hScrollBar4,textBox4);
        }

        private void Sence4_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence4,4,hScrollBar5,textBox5);
        }

        private void Sence5_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence5,5,hScrollBar6,textBox6);
        }

        private void Sence6_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence6,6,hScrollBar7,textBox7);
        }

        private void Sence7_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence7,7,hScrollBar8,textBox8);
        }

        private void Sence8_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence8,8,hScrollBar9,textBox9);
        }

        private void Sence9_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence9,9,hScrollBar10,textBox10);
        }

        private void Sence10_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence10,10,hScrollBar11,textBox11);
        }

        private void Sence11_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence11,11,hScrollBar12,textBox12);
        }

        private void Sence12_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence12,12,hScrollBar13,textBox13);
        }

        private void Sence13_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence13,13,hScrollBar14,textBox14);
        }

        private void Sence14_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence14,14,hScrollBar15,textBox15);
        }

        private void Sence15_CheckedChanged(object sender, System.EventArgs e)
        {
            senceAddOrRemove(Sence15,15,hScrollBar16,textBox16);
        }



        /// <summary>
        /// The scroll handlers only redraw the percent text; the level reaches the gear only
        /// through SenceSave_Click. hScrollBar1 belongs to scene 0.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox1.Text=string.Format("{0:d}%",(byte)((hScrollBar1.Value*100)/0XFE));
        }

        private void hScrollBar2_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox2.Text=string.Format("{0:d}%",(byte)((hScrollBar2.Value*100)/0XFE));
        }

        private void hScrollBar3_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox3.Text=string.Format("{0:d}%",(byte)((hScrollBar3.Value*100)/0XFE));
        }

        private void hScrollBar4_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox4.Text=string.Format("{0:d}%",(byte)((hScrollBar4.Value*100)/0XFE));
        }

        private void hScrollBar5_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Same conversion for scene 4; e.g. a bar value of 200 shows 78%.
            textBox5.Text=string.Format("{0:d}%",(byte)((hScrollBar5.Value*100)/0XFE));
        }

        private void hScrollBar6_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox6.Text=string.Format("{0:d}%",(byte)((hScrollBar6.Value*100)/0XFE));
        }

        private void hScrollBar7_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox7.Text=string.Format("{0:d}%",(byte)((hScrollBar7.Value*100)/0XFE));
        }

        private void hScrollBar8_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox8.Text=string.Format("{0:d}%",(byte)((hScrollBar8.Value*100)/0XFE));
        }

        private void hScrollBar9_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox9.Text=string.Format("{0:d}%",(byte)((hScrollBar9.Value*100)/0XFE));
        }

        private void hScrollBar10_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox10.Text=string.Format("{0:d}%",(byte)((hScrollBar10.Value*100)/0XFE));
        }

        private void hScrollBar11_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox11.Text=string.Format("{0:d}%",(byte)((hScrollBar11.Value*100)/0XFE));
        }

        private void hScrollBar12_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox12.Text=string.Format("{0:d}%",(byte)((hScrollBar12.Value*100)/0XFE));
        }

        private void hScrollBar13_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox13.Text=string.Format("{0:d}%",(byte)((hScrollBar13.Value*100)/0XFE));
        }

        private void hScrollBar14_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox14.Text=string.Format("{0:d}%",(byte)((hScrollBar14.Value*100)/0XFE));
        }

        private void hScrollBar15_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox15.Text=string.Format("{0:d}%",(byte)((hScrollBar15.Value*100)/0XFE));
        }

        /// <summary>
        /// hScrollBar16 and textBox16 belong to scene 15, the last of the sixteen.
        /// </summary>
        private void hScrollBar16_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            textBox16.Text=string.Format("{0:d}%",(byte)((hScrollBar16.Value*100)/0XFE));
        }
    }
}
