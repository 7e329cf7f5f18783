/*
 * Runs two blocking Bluetooth server loops over InTheHand's BluetoothListener, each of which holds
 * up the calling thread until a peer connects and then until the link ends. ServerConnectThread
 * listens on the custom UUID field, accepts one client and answers every read with the same ASCII
 * greeting until the peer closes or an IOException occurs. ReceiveData listens on a different,
 * fixed service id and stores the listener, client and stream in the shared fields. It then polls
 * six-byte chunks every 100 ms while isConnected stays true.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;

namespace LectureMaster
{
    class BlueToothHelper
    {

        /// <summary>
        /// Set true only after the listener has started; the read loop in ServerConnectThread keeps
        /// going while it stays true.
        /// </summary>
        private bool ServerRunning = false; //服务器开启标识

        Guid UUID = new Guid("6DAEA2BB-0642-4D03-92FE-B9A48885466F"); //UUID设置

        BluetoothClient bluetoothClient = null;
        BluetoothListener bluetoothListener = null;
        Thread listenThread = null;
        bool isConnected = false;
        Stream peerStream = null;

        public void ServerConnectThread()
        {
            BluetoothListener listener = new BluetoothListener(UUID);

            listener.Start();

            ServerRunning = true;


            // Blocks until one peer connects; only this single client is served before the
            // listener is stopped.
            var client = listener.AcceptBluetoothClient();

            // This local hides the peerStream field, so the field is left untouched by this
            // method.
            var peerStream = client.GetStream();
            while (ServerRunning)
            {
                try
                {


                    byte[] data = new byte[1024];
                    int receivedLength = peerStream.Read(data, 0, data.Length);//阻塞型函数
                    // Read returns 0 once the peer closes its side, which ends the loop.
                    if (receivedLength == 0)
                    {
                        break;
                    }
                    // The reply ignores the received bytes: any read of 1 to 1024 bytes gets the
                    // same six ASCII bytes back.
                    byte[] send = Encoding.ASCII.GetBytes("Hello!");
                    peerStream.Write(send, 0, send.Length);//发送数据
                }
                catch (IOException)
                {
                    break;
                } 
            } 
            client.Close();
            listener.Stop();
        }
        private void ReceiveData()
        {
            try
            {
                Guid mUUID = new Guid("00001101-0000-1000-8000-00805F9B34FB"); //蓝牙规定服务端的UUID
                bluetoothListener = new BluetoothListener(mUUID);  //实例化监听端
                bluetoothListener.Start();  //开始侦听
                // If any of these steps throws, isConnected stays false and the loop below is
                // skipped.
                bluetoothClient = bluetoothListener.AcceptBluetoothClient();  //等待client接入，返回一个对端的BluetoothClient对象
                isConnected = true;
            }
            catch (Exception)
            {
                isConnected = false;
            }
            while (isConnected)
            {
                string strReceiveData = string.Empty;
                if (bluetoothClient == null) //client为null，则返回
                {
                    return;
                }
                try
                {
                    //获取对端的数据流
                    peerStream = bluetoothClient.GetStream();
                    // Read may fill fewer than 6 bytes; the rest stay zero and decode as NUL
                    // characters, so receiving "ab" yields "ab" followed by four NULs.
                    byte[] b = new byte[6];  //读取数据
                    if (peerStream.Read(b, 0, 6) == 0)
                    {
                        // The buffer is still decoded and the 100 ms sleep still runs before the
                        // loop exits.
                        isConnected = false;
                    }
                    strReceiveData = Encoding.UTF8.GetString(b);

                }
                catch (Exception)
                {
                    isConnected = false;
                }
                //延迟100毫秒
                Thread.Sleep(100);
            }
        }

    }
}
