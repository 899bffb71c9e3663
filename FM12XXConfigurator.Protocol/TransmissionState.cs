namespace FM12XXConfigurator.Protocol
{
    /// <summary>
    /// The states associated with the <see cref="IFM12XXDevice.NotifyTransmissionStateChanged"/> event.
    /// </summary>
    public enum TransmissionState
    {
        /// <summary>
        /// <para>UART Boot mode has been entered and the firmware can be transmitted.</para>
        /// <para>The event args also contains the detected code version.</para>
        /// </summary>
        UARTBootModeEntered,
        /// <summary>
        /// <para>Firmware transfer is about to be started.</para>
        /// <para>The event args contain the total number of bytes to be transferred in the <see cref="TStateInfoEventArgs{T}.Info"/> property.</para>
        /// </summary>
        TransmissionStarted,
        /// <summary>
        /// <para>The transmission progress has been changed.</para>
        /// <para>The event args contain the total number of already transferred bytes in the <see cref="TStateInfoEventArgs{T}.Info"/> property.</para>
        /// </summary>
        TransmissionProgressChanged,
        /// <summary>
        /// <para>A manual finalization of the firmware transmission should be done.</para>
        /// <para>Invocation of <see cref="IFM12XXDevice.EndTransmission"/> will automatically generate such a state.</para>
        /// <para>Events of this type will be sent when the attribute <see cref="TransmissionArgs.FileCount"/> is set to FILECOUNT_MANUAL_CONTROL,
        /// this allows to prepare the firmware file transfer manually.</para>
        /// <para>Firmware transmission can be manually ended by invoking <see cref="IFM12XXDevice.EndTransmission"/>.</para>
        /// </summary>
        TransmissionEnded,
        /// <summary>
        /// <para>One firmware file has been transmitted completely.</para>
        /// <para>Events of this type will appear only if more the <see cref="TransmissionArgs.FileCount"/> being set to FILECOUNT_MANUAL_CONTROL.</para>
        /// <para>
        /// The event args contain the path to the transmitted file and the number of the file in it's <see cref="TStateInfoEventArgs{T}.Info"/> property.
        /// The transferred file can be accessed by casting the <see cref="TStateInfoEventArgs{T}.Info"/> to a <see cref="FileTransmittedInfo"/> instance.
        /// </para>
        /// <para>Firmware transmission can be manually ended by the invocation of the <see cref="IFM12XXDevice.EndTransmission"/>.</para>
        /// </summary>
        FileTransmitted
    }
}
